using System.Collections.Generic;
using System.Linq;
using GALDEVIOCommon;
using PluginManager;
using Xunit;

namespace GALDEVIO.Tests.Common
{
    public class PluginLoaderTests
    {
        [Fact]
        public void FindsAndCreatesTheImplementationsInThePluginsFolder()
        {
            var loader = new PluginLoader();

            List<IBelrovelTask> found = loader.GetPluginList<IBelrovelTask>(typeof(IBelrovelTask));

            Assert.Contains(found, t => t is BelrovelTask);
            Assert.Equal("", loader.LastError);
        }

        [Fact]
        public void AnUnknownProviderIdGivesNull()
        {
            Assert.Null(new PluginLoader().LoadProviderPlugin("no such provider"));
        }
    }
}
