using System;
using GALDEVIOCommon;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;

namespace GALDEVIO.Tools.dcma
{
    /// <summary>
    /// The options of one 14 point assessment run, gathered on the window's thread and handed to
    /// DCMAToolOld on the worker thread.
    /// </summary>
    public class DCMASettings
    {
        public ProjectSetItem ProjectItem { get; set; }
        public string ApplicationFolder { get; set; }

        /// <summary>
        /// How level of effort tasks are told apart: not at all, by a flag field, by a text field
        /// holding LOEFieldValue, or by being in the filter LOEFilterName.
        /// </summary>
        public MappingRelationship LOEMappingRelationship { get; set; }
        public CriteriaFieldDefinition LOEFieldDefinition { get; set; }
        public string LOEFieldValue { get; set; }
        public string LOEFilterName { get; set; }

        /// <summary>
        /// The detail planning period; DetailPeriodEndDate is its end for CustomDateRange.
        /// </summary>
        public DetailPlanningPeriod PlanningPeriod { get; set; }
        public DateTime DetailPeriodEndDate { get; set; }

        public bool AutoCalculateCPLI { get; set; }
        public bool IgnoreConstraints { get; set; }
    }
}
