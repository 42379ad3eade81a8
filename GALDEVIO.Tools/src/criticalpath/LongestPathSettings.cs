/*
 * Plain bag of longest-path options and application path and title strings, all public
 * auto-properties; the empty constructor sets nothing, so flags start false, dates start at
 * DateTime.MinValue and strings start null until a caller assigns them.
 */
using System;
using GALDEVIOCommon.Objects;
using pelnotec;

namespace GALDEVIO.Tools.criticalpath
{
    public class LongestPathSettings
    {
        public bool LongestPathUseBaseline { get; set; }
        public bool LongestPathShowOnePath { get; set; }
        public DateTime LongestPathStartDate { get; set; }
        public DateTime LongestPathEndDate { get; set; }
        public bool LongestPathUseProjectStart { get; set; }
        public bool LongestPathUseProjectEnd { get; set; }
        public bool LongestPathUseSelectedTask { get; set; }

        public string ApplicationDirectory { get; set; }
        public string ApplicationTitle { get; set; }
        public string ApplicationFolder { get; set; }

        public LongestPathSettings()
        {
        }
    }
}
