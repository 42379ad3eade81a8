using System.Collections.Generic;
using GALDEVIOCommon;
using GALDEVIOInternal.Objects;

//This class is used just to locate the plugins and display in menus.
namespace GALDEVIOInternal
{
    public class TaskHelpers
    {
        /// <summary>
        /// Shared static state that any caller can read or overwrite.
        /// </summary>
        public static string LastError = "";

        /// <summary>
        /// Returns the task provider plugins kept by the singleton manager, which may be cached.
        /// </summary>
        public static List<ITaskProvider> LoadProviderPlugins()
        {
            return TaskProviderPluginManager.Instance.GetTaskProviderList();
        }
    }
}
