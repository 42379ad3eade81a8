/*
 * Bundles a finished report's file name, the UserControl that shows it, and its data as an untyped
 * object.
 */
using System.Windows.Controls;

namespace GALDEVIOCommon.Objects
{
    public class FinalReportOutputInformation
    {
        public string FileName { get; set; }
        public UserControl OutputControl { get; set; }
        public object ReportData { get; set; }
    }
}
