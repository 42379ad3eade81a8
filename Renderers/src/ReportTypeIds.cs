using System;

using GALDEVIOCommon.Objects;

namespace Renderers
{
    /// <summary>
    /// The report type ids a ReportOutput carries in ReportTypeId and a renderer is given in
    /// GetDefaultSettings. They are the names of the internal report types, so a caller can
    /// write InternalReportType.Matrix.ToString() without referencing the renderers.
    /// </summary>
    public static class ReportTypeIds
    {
        public const string SimpleListId = nameof(InternalReportType.SimpleList);
        public const string MatrixId = nameof(InternalReportType.Matrix);
        public const string ComparisonId = nameof(InternalReportType.Comparison);
    }
}
