/*
 * Process-wide holder for task driver plugins. It is created only through Instance, and it loads
 * the plugin list through PluginLoader on the first request.
 */
using System.Collections.Generic;
using GALDEVIOCommon;
using PluginManager;

namespace GALDEVIOInternal.Objects
{
    /// <summary>
    /// Singleton Class
    /// </summary>
    public sealed class TaskDriverPluginManager
    {
        private static TaskDriverPluginManager instance = null;
        private static readonly object lockObject = new object();

        private List<IBelrovelTask> taskDriverList;

        /// <summary>
        /// Private so that Instance is the only way to get an object.
        /// </summary>
        private TaskDriverPluginManager()
        {
        }

        public static TaskDriverPluginManager Instance
        {
            get
            {
                lock (lockObject)
                {
                    if (instance == null)
                    {
                        instance = new TaskDriverPluginManager();
                    }
                    return instance;
                }
            }
        }


        public List<IBelrovelTask> GetTaskDriverList()
        {
            // Loaded once; later calls return the same list object, so changes made by one caller
            // are seen by all.
            if (taskDriverList == null)
            {
                taskDriverList = new List<IBelrovelTask>();
                PluginLoader loader = new PluginLoader();
                taskDriverList = loader.GetPluginList<IBelrovelTask>(typeof(IBelrovelTask));
            }

            return taskDriverList;
        }

    }
}
