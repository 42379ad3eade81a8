/*
 * Serializable record of one report run: type id, name, run and status dates, filter text, task
 * counts, first and last task names, the tasks, project keys and output items. The summary and
 * non-summary counts are plain fields, and nothing here checks them against TotalTasks.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Xml.Serialization;

namespace GALDEVIOCommon.Objects
{
    [Serializable]
    public class ReportOutput
    {
        private List<ReportOutputItem> outputItems;
        public string ReportTypeId { get; set; }
        public string ReportName { get; set; }
        public DateTime RunDate { get; set; }
        public string Filter { get; set; }
        public DateTime StatusDate { get; set; }
        public string FirstTaskName { get; set; }
        public string LastTaskName { get; set; }
        public int TotalTasks { get; set; }
        public int SummaryTasks { get; set; }
        public int NonSummaryTasks { get; set; }
        public List<BelrovelTaskBase> Tasks { get; set; }
        public List<ExtractedTaskInformation> ProjectKeys { get; set; }
        public List<ReportOutputItem> OutputItems
        {
            get
            {
                // Created on first read, even after being set to null, so callers can add items
                // directly; Tasks and ProjectKeys have no such guard and stay null until assigned.
                if (this.outputItems == null)
                    this.outputItems = new List<ReportOutputItem>();
                return this.outputItems;
            }
            set { this.outputItems = value; }
        }
    }
}
