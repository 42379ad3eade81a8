using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using GALDEVIOCommon;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;

namespace GALDEVIO.Tests
{
    /// <summary>Paths of the files the tests read: the checkout's root and the sample schedule.</summary>
    public static class TestFiles
    {
        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(AppContext.BaseDirectory);
                while (dir != null && !File.Exists(Path.Combine(dir.FullName, "GALDEVIO.sln")))
                {
                    dir = dir.Parent;
                }
                return dir.FullName;
            }
        }

        public static string Sample
        {
            get { return Path.Combine(Root, "stubs", "mpxj", "samples", "Sample.xml"); }
        }

        /// <summary>
        /// The program loads the project-file task provider from GALDEVIOInternal.dll in Plugins.
        /// Without WPF at test time PluginLoader cannot list that assembly's types, so the
        /// provider is handed to the plug-in manager here, once.
        /// </summary>
        public static void RegisterProjectTaskProvider()
        {
            TaskProviderPluginManager manager = TaskProviderPluginManager.Instance;
            lock (manager)
            {
                if (manager.GetTaskProviderById(Globals.ProjectTaskProviderId) == null)
                {
                    FieldInfo providers = typeof(TaskProviderPluginManager).GetField("taskProviders", BindingFlags.NonPublic | BindingFlags.Instance);
                    providers.SetValue(manager, new List<ITaskProvider>((List<ITaskProvider>)providers.GetValue(manager)) { new ProjectTaskProvider() });
                }
            }
        }
    }
}
