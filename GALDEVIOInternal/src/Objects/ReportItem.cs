using System;
using System.Collections.Generic;

namespace GALDEVIOInternal.Objects
{
    /// <summary>
    /// One report of a report set: its name, the renderer's report type and its cells. Each cell
    /// names a criterion by its FilterId and says where the criterion's score goes, as
    /// ReportOutputItem does in the finished report.
    /// </summary>
    [Serializable]
    public class ReportItem
    {
        private List<ReportItemInformation> reportItems;

        public string Name { get; set; }

        /// <summary>
        /// Id of the report type (Simple List, Matrix, Comparison), as ReportOutput.ReportTypeId.
        /// </summary>
        public string ReportTypeId { get; set; }

        /// <summary>
        /// Created on first read, so callers never see null.
        /// </summary>
        public List<ReportItemInformation> ReportItems
        {
            get
            {
                if (this.reportItems == null)
                    this.reportItems = new List<ReportItemInformation>();
                return this.reportItems;
            }
            set { this.reportItems = value; }
        }
    }

    /// <summary>
    /// One cell of a report: the criterion (its FilterId) and its place in the output.
    /// </summary>
    [Serializable]
    public class ReportItemInformation
    {
        public string CriteriaId { get; set; }
        public int RowNumber { get; set; }
        public int ColumnNumber { get; set; }
        public int SortOrder { get; set; }
    }
}
