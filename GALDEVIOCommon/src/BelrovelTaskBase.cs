/*
 * Declares the abstract shape of a schedule task. It covers conversion from a source object,
 * copying and initialization, and read-only error status. It also has a long run of abstract
 * scheduling, baseline, cost, slack and numbered custom-field properties that each concrete
 * subclass must implement, and only StatusDate has storage here. Reports keep tasks in lists of
 * this base type, and XmlSerializer writes the public read/write properties of the runtime
 * subclass. It skips get-only and set-only members and the two interface-typed lists marked
 * XmlIgnore. TaskDependencyHelper, TaskInformation and StrippedUniqueID read tasks through
 * IBelrovelTask, relying mainly on UniqueID, UniqueQualifier, Project, ID, Subproject,
 * ExternalTask, Successors and Duration.
 */
using GALDEVIOCommon.Objects;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GALDEVIOCommon
{
    /// <summary>
    /// XmlInclude lets XmlSerializer write BelrovelTask instances through lists typed as this base,
    /// as in ReportOutput.Tasks.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(BelrovelTask))]
    public abstract class BelrovelTaskBase: IBelrovelTask
    {
        public abstract bool Convert(object o, string uniqueQualifier, Dictionary<string, string> filteredTasks);
        /// <summary>
        /// Set-only: a handler can be attached but never read back, and with no getter
        /// XmlSerializer never writes it.
        /// </summary>
        public abstract EventHandler<GALDEVIOCommon.Objects.TaskExtractionArgs> ExtractionUpdate { set; }
        /// <summary>
        /// Copy returns the interface type, so a caller holding this base class must cast the copy
        /// back to reach StatusDate or any other base-only member.
        /// </summary>
        public abstract IBelrovelTask Copy();
        public abstract void Initialize();
      
        /// <summary>
        /// These status members have no setter, so XmlSerializer leaves them out, and a task read
        /// back from XML loses its error, warning and message state.
        /// </summary>
        public abstract bool HadError { get; }
        public abstract bool HadWarning { get; }
        public abstract string LastMessage { get; }
        
        /// <summary>
        /// From here to TaskProvider every member is an abstract read/write property, so a concrete
        /// task must implement each one and XmlSerializer writes each one.
        /// </summary>
        public abstract double ACWP { get; set; }
        public abstract bool Active { get; set; }
        public abstract double ActualDuration { get; set; }
        public abstract DateTime ActualFinish { get; set; }
        public abstract double ActualOvertimeCost { get; set; }
        public abstract double ActualOvertimeWork { get; set; }
        public abstract DateTime ActualStart { get; set; }
        public abstract double ActualWork { get; set; }
        public abstract double BaselineCost { get; set; }
        public abstract double BaselineDuration { get; set; }
        public abstract bool BaselineDurationEstimated { get; set; }
        /// <summary>
        /// Baseline duration, finish and start exist both as values and as text; nothing in this
        /// base keeps each pair in step, so that is left to the implementation.
        /// </summary>
        public abstract string BaselineDurationText { get; set; }
        public abstract DateTime BaselineFinish { get; set; }
        public abstract string BaselineFinishText { get; set; }
        public abstract DateTime BaselineStart { get; set; }
        public abstract string BaselineStartText { get; set; }
        public abstract double BaselineWork { get; set; }
        public abstract double BCWP { get; set; }
        public abstract double BCWS { get; set; }
        public abstract double BestCaseDuration { get; set; }
        public abstract double WorstCaseDuration { get; set; }
        public abstract double MostLikelyCaseDuration { get; set; }
        public abstract ConstraintType ConstraintType { get; set; }
        public abstract ConstraintType ConstraintType2 { get; set; }
        public abstract double Cost { get; set; }
        /// <summary>
        /// Cost1 to Cost10 are separate properties rather than an array, like the Date, Duration,
        /// Finish, Start, OutlineCode, Flag, Number and Text groups below, so code that picks a
        /// slot by number has to name each property.
        /// </summary>
        public abstract double Cost1 { get; set; }
        public abstract double Cost2 { get; set; }
        public abstract double Cost3 { get; set; }
        public abstract double Cost4 { get; set; }
        public abstract double Cost5 { get; set; }
        public abstract double Cost6 { get; set; }
        public abstract double Cost7 { get; set; }
        public abstract double Cost8 { get; set; }
        public abstract double Cost9 { get; set; }
        public abstract double Cost10 { get; set; }
        public abstract double CostVariance { get; set; }
        public abstract DateTime Created { get; set; }
        public abstract bool Critical { get; set; }
        public abstract DateTime Date1 { get; set; }
        public abstract DateTime Date2 { get; set; }
        public abstract DateTime Date3 { get; set; }
        public abstract DateTime Date4 { get; set; }
        public abstract DateTime Date5 { get; set; }
        public abstract DateTime Date6 { get; set; }
        public abstract DateTime Date7 { get; set; }
        public abstract DateTime Date8 { get; set; }
        public abstract DateTime Date9 { get; set; }
        public abstract DateTime Date10 { get; set; }
        /// <summary>
        /// Deadline is a string while Finish and the other dates are DateTime, so comparing it with
        /// them needs a parse first.
        /// </summary>
        public abstract string Deadline { get; set; }
        public abstract string DurationText { get; set; }
        /// <summary>
        /// TaskDependencyHelper scales a percentage lag by this value (50% on 480 gives 240), and
        /// TaskInformation.DurationInDays divides it by the day length times 60, treating it as
        /// minutes.
        /// </summary>
        public abstract double Duration { get; set; }
        public abstract double Duration1 { get; set; }
        public abstract double Duration2 { get; set; }
        public abstract double Duration3 { get; set; }
        public abstract double Duration4 { get; set; }
        public abstract double Duration5 { get; set; }
        public abstract double Duration6 { get; set; }
        public abstract double Duration7 { get; set; }
        public abstract double Duration8 { get; set; }
        public abstract double Duration9 { get; set; }
        public abstract double Duration10 { get; set; }
        public abstract bool DurationEstimated1 { get; set; }
        public abstract bool DurationEstimated2 { get; set; }
        public abstract bool DurationEstimated3 { get; set; }
        public abstract bool DurationEstimated4 { get; set; }
        public abstract bool DurationEstimated5 { get; set; }
        public abstract bool DurationEstimated6 { get; set; }
        public abstract bool DurationEstimated7 { get; set; }
        public abstract bool DurationEstimated8 { get; set; }
        public abstract bool DurationEstimated9 { get; set; }
        public abstract bool DurationEstimated10 { get; set; }
        public abstract double DurationVariance { get; set; }
        public abstract DateTime EarlyFinish { get; set; }
        public abstract DateTime EarlyStart { get; set; }
        public abstract bool EffortDriven { get; set; }
        public abstract bool Estimated { get; set; }
        /// <summary>
        /// TaskDependencyHelper keeps external tasks out of its Project\ID lookup, so successor
        /// references that point at them are dropped.
        /// </summary>
        public abstract bool ExternalTask { get; set; }
        public abstract DateTime Finish { get; set; }
        public abstract string FinishText { get; set; }
        public abstract DateTime Finish1 { get; set; }
        public abstract DateTime Finish2 { get; set; }
        public abstract DateTime Finish3 { get; set; }
        public abstract DateTime Finish4 { get; set; }
        public abstract DateTime Finish5 { get; set; }
        public abstract DateTime Finish6 { get; set; }
        public abstract DateTime Finish7 { get; set; }
        public abstract DateTime Finish8 { get; set; }
        public abstract DateTime Finish9 { get; set; }
        public abstract DateTime Finish10 { get; set; }
        public abstract double FinishSlack { get; set; }
        public abstract double FinishVariance { get; set; }
        public abstract double FixedCost { get; set; }
        public abstract int FixedCostAccrual { get; set; }
        public abstract bool Flag1 { get; set; }
        public abstract bool Flag2 { get; set; }
        public abstract bool Flag3 { get; set; }
        public abstract bool Flag4 { get; set; }
        public abstract bool Flag5 { get; set; }
        public abstract bool Flag6 { get; set; }
        public abstract bool Flag7 { get; set; }
        public abstract bool Flag8 { get; set; }
        public abstract bool Flag9 { get; set; }
        public abstract bool Flag10 { get; set; }
        public abstract bool Flag11 { get; set; }
        public abstract bool Flag12 { get; set; }
        public abstract bool Flag13 { get; set; }
        public abstract bool Flag14 { get; set; }
        public abstract bool Flag15 { get; set; }
        public abstract bool Flag16 { get; set; }
        public abstract bool Flag17 { get; set; }
        public abstract bool Flag18 { get; set; }
        public abstract bool Flag19 { get; set; }
        public abstract bool Flag20 { get; set; }
        public abstract double FreeSlack { get; set; }
        /// <summary>
        /// ID joins Project as 'Project\ID' to resolve successor references, while UniqueID, not
        /// ID, keys every table TaskDependencyHelper builds.
        /// </summary>
        public abstract string ID { get; set; }
        public abstract DateTime LateFinish { get; set; }
        public abstract DateTime LateStart { get; set; }
        public abstract bool LevelIndividualAssignments { get; set; }
        public abstract bool LevelingCanSplit { get; set; }
        public abstract double LevelingDelay { get; set; }
        public abstract bool LinkedFields { get; set; }
        public abstract bool Marked { get; set; }
        public abstract bool Manual { get; set; }
        public abstract bool Milestone { get; set; }
        public abstract string Name { get; set; }
        public abstract string Notes { get; set; }
        public abstract double Number1 { get; set; }
        public abstract double Number2 { get; set; }
        public abstract double Number3 { get; set; }
        public abstract double Number4 { get; set; }
        public abstract double Number5 { get; set; }
        public abstract double Number6 { get; set; }
        public abstract double Number7 { get; set; }
        public abstract double Number8 { get; set; }
        public abstract double Number9 { get; set; }
        public abstract double Number10 { get; set; }
        public abstract double Number11 { get; set; }
        public abstract double Number12 { get; set; }
        public abstract double Number13 { get; set; }
        public abstract double Number14 { get; set; }
        public abstract double Number15 { get; set; }
        public abstract double Number16 { get; set; }
        public abstract double Number17 { get; set; }
        public abstract double Number18 { get; set; }
        public abstract double Number19 { get; set; }
        public abstract double Number20 { get; set; }
        /// <summary>
        /// XmlSerializer cannot handle members typed by an interface such as IBelrovelTask, so the
        /// child list is excluded from XML and is not restored by deserializing.
        /// </summary>
        [XmlIgnore]
        public abstract List<IBelrovelTask> OutlineChildren { get; set; }
        public abstract int OutlineLevel { get; set; }
        public abstract string OutlineCode1 { get; set; }
        public abstract string OutlineCode2 { get; set; }
        public abstract string OutlineCode3 { get; set; }
        public abstract string OutlineCode4 { get; set; }
        public abstract string OutlineCode5 { get; set; }
        public abstract string OutlineCode6 { get; set; }
        public abstract string OutlineCode7 { get; set; }
        public abstract string OutlineCode8 { get; set; }
        public abstract string OutlineCode9 { get; set; }
        public abstract string OutlineCode10 { get; set; }
        public abstract string OutlineNumber { get; set; }
        public abstract bool Overallocated { get; set; }
        public abstract double OvertimeCost { get; set; }
        public abstract double OvertimeWork { get; set; }
        public abstract double PercentComplete { get; set; }
        public abstract double PercentWorkComplete { get; set; }
        /// <summary>
        /// Predecessors is copied verbatim into TaskInformation; TaskDependencyHelper never parses
        /// it and derives predecessors by inverting Successors instead.
        /// </summary>
        public abstract string Predecessors { get; set; }
        public abstract DateTime PreleveledFinish { get; set; }
        public abstract DateTime PreleveledStart { get; set; }
        public abstract int Priority { get; set; }
        /// <summary>
        /// Project prefixes ID in TaskDependencyHelper's lookup keys and is also put in front of
        /// successor references that carry no backslash.
        /// </summary>
        public abstract string Project { get; set; }
        public abstract bool Recurring { get; set; }
        public abstract double RegularWork { get; set; }
        public abstract double RemainingCost { get; set; }
        public abstract double RemainingDuration { get; set; }
        public abstract double RemainingOvertimeCost { get; set; }
        public abstract double RemainingOvertimeWork { get; set; }
        public abstract double RemainingWork { get; set; }
        public abstract string ResourceInitials { get; set; }
        public abstract string ResourceNames { get; set; }
        /// <summary>
        /// Excluded from XML for the same reason as OutlineChildren: the element type IResource is
        /// an interface.
        /// </summary>
        [XmlIgnore]
        public abstract List<IResource> Resources { get; set; }
        public abstract bool ResponsePending { get; set; }
        public abstract DateTime Resume { get; set; }
        public abstract bool Rollup { get; set; }
        public abstract string ScheduledDuration { get; set; }
        public abstract DateTime ScheduledStart { get; set; }
        public abstract DateTime ScheduledFinish { get; set; }
        public abstract string StartText { get; set; }
        public abstract DateTime Start { get; set; }
        public abstract DateTime Start1 { get; set; }
        public abstract DateTime Start2 { get; set; }
        public abstract DateTime Start3 { get; set; }
        public abstract DateTime Start4 { get; set; }
        public abstract DateTime Start5 { get; set; }
        public abstract DateTime Start6 { get; set; }
        public abstract DateTime Start7 { get; set; }
        public abstract DateTime Start8 { get; set; }
        public abstract DateTime Start9 { get; set; }
        public abstract DateTime Start10 { get; set; }
        public abstract double StartSlack { get; set; }
        public abstract double StartVariance { get; set; }
        public abstract DateTime Stop { get; set; }
        /// <summary>
        /// TaskDependencyHelper reads Subproject.Length, so it must not be null; a task with a
        /// non-empty Subproject gets no successor entry and cannot be a link target.
        /// </summary>
        public abstract string Subproject { get; set; }
        /// <summary>
        /// Comma-separated references such as '7SS+50%' or '12FF-1 day', which TaskDependencyHelper
        /// parses into a target id, link type and lag; must not be null, since its Length is read.
        /// </summary>
        public abstract string Successors { get; set; }
        public abstract bool Summary { get; set; }
        public abstract string Text1 { get; set; }
        public abstract string Text2 { get; set; }
        public abstract string Text3 { get; set; }
        public abstract string Text4 { get; set; }
        public abstract string Text5 { get; set; }
        public abstract string Text6 { get; set; }
        public abstract string Text7 { get; set; }
        public abstract string Text8 { get; set; }
        public abstract string Text9 { get; set; }
        public abstract string Text10 { get; set; }
        public abstract string Text11 { get; set; }
        public abstract string Text12 { get; set; }
        public abstract string Text13 { get; set; }
        public abstract string Text14 { get; set; }
        public abstract string Text15 { get; set; }
        public abstract string Text16 { get; set; }
        public abstract string Text17 { get; set; }
        public abstract string Text18 { get; set; }
        public abstract string Text19 { get; set; }
        public abstract string Text20 { get; set; }
        public abstract string Text21 { get; set; }
        public abstract string Text22 { get; set; }
        public abstract string Text23 { get; set; }
        public abstract string Text24 { get; set; }
        public abstract string Text25 { get; set; }
        public abstract string Text26 { get; set; }
        public abstract string Text27 { get; set; }
        public abstract string Text28 { get; set; }
        public abstract string Text29 { get; set; }
        public abstract string Text30 { get; set; }
        public abstract double TotalSlack { get; set; }
        /// <summary>
        /// Key of the Successors and Predecessors tables and the first part of 'from/to' link keys;
        /// two top-level tasks with the same UniqueID make BuildSuccessors throw on Add.
        /// </summary>
        public abstract string UniqueID { get; set; }
        /// <summary>
        /// When non-empty, StrippedUniqueID removes this text and every '|' from UniqueID.
        /// </summary>
        public abstract string UniqueQualifier { get; set; }
        public abstract string UniqueIDPredecessors { get; set; }
        public abstract string UniqueIDSuccessors { get; set; }
        public abstract bool UpdateNeeded { get; set; }
        public abstract string VAC { get; set; }
        public abstract bool Warning { get; set; }
        public abstract string WBS { get; set; }
        public abstract string WBSPredecessors { get; set; }
        public abstract string WBSSuccessors { get; set; }
        public abstract double Work { get; set; }
        public abstract double WorkVariance { get; set; }
        public abstract string TaskProvider { get; set; }

        /// <summary>
        /// The only concrete member: an auto-property stored in this base, so subclasses share it
        /// without overriding and XmlSerializer writes it with the rest.
        /// </summary>
        public DateTime StatusDate { get; set; }
    }
}
