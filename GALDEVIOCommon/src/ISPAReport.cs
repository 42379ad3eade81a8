using System.Collections.Generic;
using System.Linq;
using GALDEVIOCommon.Objects;

namespace GALDEVIOCommon
{
    /// <summary>
    /// Plug-in report that compares scored task sets keyed by their extracted task information and
    /// produces outputs for renderers.
    /// </summary>
    public interface ISPAReport
    {
        /// <summary>
        /// the report GUID, something that never changes. 
        /// </summary>
        string Id { get; }
        /// <summary>
        /// the name of the actual report
        /// </summary>
        string ReportName { get; }
        /// <summary>
        /// description of the actual report
        /// </summary>
        string ReportDescription { get; }

        /// <summary>
        /// Runs the report.  Score will be null for initial project
        /// the report should take care of comparing scores
        /// </summary>
        bool RunReport(Dictionary<ExtractedTaskInformation, List<IBelrovelTask>> tasks, Dictionary<ExtractedTaskInformation, List<Score>> scores, object data);

        /// <summary>
        /// Had an error while running the report
        /// </summary>
        bool HadError { get; }

        /// <summary>
        /// if HadError is true, then this message will be populated with
        /// the message from the exception that was caught
        /// </summary>
        string LastError { get; }

        /// <summary>
        /// TRUE if the report needs special options before running.
        /// </summary>
        bool NeedsReportSettings { get; }

        /// <summary>
        /// Does the report use one of the built-in output options?
        /// </summary>
        bool BuiltInRenderer { get; }

        /// <summary>
        /// Returns a list of the affected reports
        /// </summary>
        List<OutputDefinition> FinalOutputs { get; }
        /// <summary>
        /// Returns the list of supported output formats that this report supports
        /// </summary>
        List<string> SupportedRenderers { get; }
        /// <summary>
        /// Shows the report after RunReport; the bool reports whether it could be shown.
        /// </summary>
        bool DisplayReport();
    }
}
