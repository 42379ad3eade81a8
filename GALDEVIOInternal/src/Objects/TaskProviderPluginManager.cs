/*
 * Hands out task-provider plugins found by PluginLoader through one shared instance. Both lookup
 * methods discover the plugins on first use and keep the resulting list, so later calls return the
 * same provider objects. GetTaskProviderById can also initialize the matching provider from saved
 * settings, fall back to the provider's defaults, or throw when neither is available.
 */
using System.Collections.Generic;
using System.Linq;
using PluginManager;

using GALDEVIOCommon;

namespace GALDEVIOInternal.Objects
{
    public sealed class TaskProviderPluginManager
    {

        private static TaskProviderPluginManager instance = null;
        private static readonly object lockObject = new object();

        private List<ITaskProvider> taskProviders;



        /// <summary>
        /// A constructor without an access modifier is private, so instances come only from
        /// Instance.
        /// </summary>
        TaskProviderPluginManager()
        {
        }

        public static TaskProviderPluginManager Instance
        {
            get
            {
                lock (lockObject)
                {
                    if (instance == null)
                    {
                        instance = new TaskProviderPluginManager();
                    }

                    return instance;
                }
            }
        }


        public ITaskProvider GetTaskProviderById(string id)
        {
            return GetTaskProviderById(id, false);
        }
        /// <summary>
        /// With loadSettings false the provider is returned as it is, without initialization. An
        /// unknown id returns null.
        /// </summary>
        public ITaskProvider GetTaskProviderById(string id, bool loadSettings)
        {
            //Initialize if we need to 
            if (taskProviders == null)
            {

                taskProviders = new List<ITaskProvider>();
                PluginLoader pluginLoader = new PluginLoader ();

                taskProviders = pluginLoader.GetPluginList<ITaskProvider>(typeof(ITaskProvider));

            }

            // If several plugins share the id, the first one in loader order is returned.
            ITaskProvider tp = taskProviders.Where(p => p.Id == id).FirstOrDefault(); //Should be one and only one here.

            if (tp != null)
            {
                if (tp.HasCustomSettings)
                {
                    if (loadSettings)
                    {
                        // Load the provider settings
                        TaskProviderSettingsManager settingsManager = new TaskProviderSettingsManager();
                        settingsManager.LoadProviderSettings();

                        // Saved settings are used only when IsConfigured accepts them. Otherwise
                        // the provider comes back uninitialized and nothing is thrown.
                        if (settingsManager.ProviderSettings.ContainsKey(tp.Id))
                        {
                            if (tp.IsConfigured(settingsManager.ProviderSettings[tp.Id]))
                            {
                                // Initialize acts on the cached instance, so later callers receive
                                // the same object with these settings applied.
                                tp.Initialize(settingsManager.ProviderSettings[tp.Id]);
                            }
                        }
                        else
                        {
                            // When there is no saved entry, the provider's defaults are used if it
                            // has them; otherwise the caller gets an exception telling the user to
                            // configure the platform.
                            if (tp.HasDefaultSettings)
                            {
                                tp.Initialize(tp.GetDefaultSettings());
                            }
                            else
                            {
                                throw new System.Exception("This task provider requires configuration items that have not been set.  Please go to Tools->Configure Project Management Platforms to set up this task provider");
                            }
                        }
                    }
                }
            }

            return tp;
        }

        /// <summary>
        /// Gets a list of all of the task providers in the system
        /// </summary>
        /// <returns></returns>
        public List<ITaskProvider> GetTaskProviderList()
        {
            //Initialize if we need to 
            if (taskProviders == null)
            {
                taskProviders = new List<ITaskProvider>();
                PluginLoader pluginLoader = new PluginLoader();

                // This is the same lazy discovery as in GetTaskProviderById, and whichever method
                // runs first fills the shared list.
                taskProviders = pluginLoader.GetPluginList<ITaskProvider>(typeof(ITaskProvider));
            }

            return taskProviders;
        }
    }

}
