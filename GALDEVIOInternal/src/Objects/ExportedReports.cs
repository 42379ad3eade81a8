/*
 * Serializable bundle of report sets, criteria and two flags; neither list is created here, so
 * each stays null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;

namespace GALDEVIOInternal.Objects
{
    [Serializable]
    public class ExportedReports
    {
        public List<ReportSetItem> ReportSets { get; set; }

        public List<Criteria> CriteriaList { get; set; }

        public Boolean ReadOnly { get; set; }
        public Boolean EmbeddedCriteria { get; set; }
    }
}
