/*
 * Serializable data holder grouping a named analysis set with its project sets and report items;
 * it has no behaviour.
 */
using System;
using System.Collections.Generic;

namespace GALDEVIOInternal.Objects
{
    [Serializable]
    public class AnalysisSetItem
    {
        public string AnalysisSetName { get; set; }

        public List<ProjectSetItem> ProjectSets { get; set; }

        public List<ReportSetItem> ReportItems { get; set; }

    }
}
