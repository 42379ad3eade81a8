using GALDEVIOInternal;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIO.Tools.filecompare;
using GALDEVIOInternal.Objects;
using GALDEVIO.Tools.criticalpath;

namespace GALDEVIO.Tools
{
    /// <summary>
    /// Bundles the inputs for a longest path run: its settings, the application folder and the
    /// project history item it applies to.
    /// </summary>
    public class LPSettings
    {
        public LongestPathSettings Settings { get; set; }
        public string ApplicationFolder { get; set; }
        public bool UseSettingsEndDate { get; set; }
        public ProjectHistoryItem ProjectItem { get; set; }
    }
}
