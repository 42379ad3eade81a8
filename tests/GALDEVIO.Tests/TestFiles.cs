using System;
using System.IO;
using Xunit;

// The plug-in managers and Globals are process-wide singletons, filled on first use: the tests run
// one at a time so that none sees another's half-made state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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
    }
}
