/*
 * Process-wide holder for output renderer plugins: the first request loads them through
 * PluginLoader and keeps the list, and later calls, including lookups by ID, reuse it.
 */
using System.Collections.Generic;
using System.Linq;
using GALDEVIOCommon;
using PluginManager;

namespace GALDEVIOInternal.Objects
{
    /// <summary>
    /// Singleton Class
    /// </summary>
    public sealed class OutputRendererPluginManager
    {
        private static OutputRendererPluginManager instance = null;
        private static readonly object lockObject = new object();

        private List<IOutputRenderer> outputRendererList;

        public static OutputRendererPluginManager Instance
        {
            get
            {
                // The lock makes concurrent first calls share one instance.
                lock (lockObject)
                {
                    if (instance == null)
                    {
                        instance = new OutputRendererPluginManager();
                    }
                    return instance;
                }
            }
        }

        
        public List<IOutputRenderer> GetOutputRendererList()
        {
            // The empty list is replaced at once by the loader's result. The cached list is
            // returned by reference, so changes a caller makes affect later calls.
            if (outputRendererList == null)
            {
                outputRendererList = new List<IOutputRenderer>();
                PluginLoader loader = new PluginLoader();
                outputRendererList = loader.GetPluginList<IOutputRenderer>(typeof(IOutputRenderer));
            }

            return outputRendererList;
        }

        public IOutputRenderer GetOutputRenderer(string id)
        {
            if (outputRendererList == null)
                GetOutputRendererList();

            // The dictionary is rebuilt on every call; two plugins with the same Id make
            // ToDictionary throw ArgumentException.
            var orDic = outputRendererList.ToDictionary(p => p.Id, p => p);
            if (orDic.ContainsKey(id))
                return orDic[id];

            return null;
        }
        
    }
}
