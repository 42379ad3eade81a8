/*
 * Checks that PluginLoader finds and instantiates the ISPACriteria implementations in the plug-in
 * assemblies, and that it returns null for a provider id it does not know.
 */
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

            List<ISPACriteria> found = loader.GetPluginList<ISPACriteria>(typeof(ISPACriteria));

            // Every criterion class of the two criteria plug-ins: 39 schedule, 29 earned-value.
            Assert.Equal(39, found.Count(c => c.GetType().Assembly.GetName().Name == "GALDEVIOCriteria"));
            Assert.Equal(29, found.Count(c => c.GetType().Assembly.GetName().Name == "MIVEVAN"));
            Assert.Contains(found, c => c is GALDEVIOCriteria.OutOfSequenceTasksLagsAndLeads);
            // An empty LastError means no plug-in failed to load.
            Assert.Equal("", loader.LastError);
        }

        [Fact]
        public void AnUnknownProviderIdGivesNull()
        {
            Assert.Null(new PluginLoader().LoadProviderPlugin("no such provider"));
        }
    }
}
