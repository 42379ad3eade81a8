/*
 * Process-wide singleton that loads task-storage plug-ins through PluginLoader on first use and
 * caches them in one list. Either GetTaskStorageById or GetTaskStorageList can trigger the load,
 * and later calls reuse the cached list.
 */
using System.Collections.Generic;
using PluginManager;
using GALDEVIOCommon;
using System.Linq;

namespace GALDEVIOInternal.Objects
{
    public sealed class TaskStoragePluginManager
    {
        static TaskStoragePluginManager instance = null;
        static readonly object lockObject = new object();
        List<IBelrovelTaskStorage> taskStorageProviders;

        TaskStoragePluginManager()
        {
        }

        /// <summary>
        /// Creation happens under lockObject, so concurrent first reads all get the same instance.
        /// </summary>
        public static TaskStoragePluginManager Instance
        {
            get
            {
                lock (lockObject)
                {
                    if (instance == null)
                    {
                        instance = new TaskStoragePluginManager();
                    }
                    return instance;
                }
            }
        }

        public IBelrovelTaskStorage GetTaskStorageById(string id)
        {
            if (taskStorageProviders == null)
            {
                taskStorageProviders = new List<IBelrovelTaskStorage>();
                PluginLoader loader = new PluginLoader();
                taskStorageProviders = loader.GetPluginList<IBelrovelTaskStorage>(typeof(IBelrovelTaskStorage));
            }
            // Returns the first provider whose Id matches exactly, or null when none matches.
            return taskStorageProviders.Where(p => p.Id == id).FirstOrDefault();

        }

        public List<IBelrovelTaskStorage> GetTaskStorageList()
        {
            if (taskStorageProviders == null)
            {
                taskStorageProviders = new List<IBelrovelTaskStorage>();
                PluginLoader loader = new PluginLoader();
                taskStorageProviders = loader.GetPluginList<IBelrovelTaskStorage>(typeof(IBelrovelTaskStorage));
            }
            return taskStorageProviders;
        }
    }
}
