/*
 * Declares the contract for one task record that an implementation fills from a provider-specific
 * source object, then exposes as readable and settable values to code that evaluates task records.
 * Convert accepts the source as a plain object and returns a bool, while HadError, HadWarning and
 * LastMessage carry the outcome; the interface itself enforces no call order among Initialize,
 * Convert and Copy. The remaining members form a flat record of scalar schedule, cost and work
 * values, numbered slots, and list references. Tasks nest through OutlineChildren, while links to
 * other tasks are held only as strings.
 */
using System;
using System.Dynamic;
using System.Collections.Generic;

namespace GALDEVIOCommon
{
    /// <summary>
    /// Every member is a bare declaration, so each implementing class decides how values are
    /// stored, converted and validated; no setter here limits the value it accepts.
    /// </summary>
    public interface IBelrovelTask
    {
        //declarations specific to the provider of these tasks
        void Initialize();
        /// <summary>
        /// Because the source arrives as object, an implementation has to test or cast its runtime
        /// type itself. The uniqueQualifier argument shares its name with the UniqueQualifier
        /// property, but the contract does not say Convert assigns it. The keys and values of
        /// filteredTasks are defined only by implementations.
        /// </summary>
        bool Convert(object o, string uniqueQualifier, Dictionary<string, string> filteredTasks);
        /// <summary>
        /// These three are get-only, so only the implementation sets them, and a caller reads them
        /// after a call such as Convert; whether they reset between calls is left to the
        /// implementation.
        /// </summary>
        bool HadError { get; }
        bool HadWarning { get; }
        string LastMessage { get; }
        /// <summary>
        /// Returns another IBelrovelTask. Whether list members such as OutlineChildren and Resources
        /// are shared or duplicated is left to each implementation.
        /// </summary>
        IBelrovelTask Copy();

        //these are the data variables that will be checked when evaluating task records
        bool Active { get; set; }
        double ACWP { get; set; }
        double ActualDuration { get; set; }
        DateTime ActualFinish { get; set; }
        double ActualOvertimeCost { get; set; }
        double ActualOvertimeWork { get; set; }
        DateTime ActualStart { get; set; }
        double ActualWork { get; set; }
        double BaselineCost { get; set; }
        double BaselineDuration { get; set; }
        /// <summary>
        /// BaselineDuration and BaselineDurationText hold a number and a text form side by side,
        /// and nothing in the contract links them, so changing one does not imply the other
        /// changes; the same pairing exists for BaselineFinish, BaselineStart, Duration, Finish and
        /// Start with their Text properties.
        /// </summary>
        string BaselineDurationText { get; set; }
        bool BaselineDurationEstimated { get; set; }
        /// <summary>
        /// DateTime is a value type and cannot be null, so an absent date has to be expressed by
        /// whatever value the implementation picks, such as default(DateTime); readers must test
        /// against that same convention.
        /// </summary>
        DateTime BaselineFinish { get; set; }
        string BaselineFinishText { get; set; }
        DateTime BaselineStart { get; set; }
        string BaselineStartText { get; set; }
        double BaselineWork { get; set; }
        double BCWP { get; set; }
        double BCWS { get; set; }
        double BestCaseDuration { get; set; }
        double WorstCaseDuration { get; set; }
        double MostLikelyCaseDuration { get; set; }
        ConstraintType ConstraintType { get; set; }
        ConstraintType ConstraintType2 { get; set; }
        double Cost { get; set; }
        /// <summary>
        /// Numbered slots start here: ten each of Cost, Date, Duration, DurationEstimated, Finish,
        /// Start and OutlineCode, twenty each of Flag and Number, and thirty of Text. No indexer or
        /// array exists, so code that walks them must name each property and respect those bounds.
        /// </summary>
        double Cost1 { get; set; }
        double Cost2 { get; set; }
        double Cost3 { get; set; }
        double Cost4 { get; set; }
        double Cost5 { get; set; }
        double Cost6 { get; set; }
        double Cost7 { get; set; }
        double Cost8 { get; set; }
        double Cost9 { get; set; }
        double Cost10 { get; set; }
        double CostVariance { get; set; }
        DateTime Created { get; set; }
        bool Critical { get; set; }
        DateTime Date1 { get; set; }
        DateTime Date2 { get; set; }
        DateTime Date3 { get; set; }
        DateTime Date4 { get; set; }
        DateTime Date5 { get; set; }
        DateTime Date6 { get; set; }
        DateTime Date7 { get; set; }
        DateTime Date8 { get; set; }
        DateTime Date9 { get; set; }
        DateTime Date10 { get; set; }
        double Duration { get; set; }
        string DurationText { get; set; }
        double Duration1 { get; set; }
        double Duration2 { get; set; }
        double Duration3 { get; set; }
        double Duration4 { get; set; }
        double Duration5 { get; set; }
        double Duration6 { get; set; }
        double Duration7 { get; set; }
        double Duration8 { get; set; }
        double Duration9 { get; set; }
        double Duration10 { get; set; }
        /// <summary>
        /// DurationEstimated1 to DurationEstimated10 line up with Duration1 to Duration10 only by
        /// their number; the contract does not tie them together.
        /// </summary>
        bool DurationEstimated1 { get; set; }
        bool DurationEstimated2 { get; set; }
        bool DurationEstimated3 { get; set; }
        bool DurationEstimated4 { get; set; }
        bool DurationEstimated5 { get; set; }
        bool DurationEstimated6 { get; set; }
        bool DurationEstimated7 { get; set; }
        bool DurationEstimated8 { get; set; }
        bool DurationEstimated9 { get; set; }
        bool DurationEstimated10 { get; set; }
        double DurationVariance { get; set; }
        DateTime EarlyFinish { get; set; }
        DateTime EarlyStart { get; set; }
        bool ExternalTask { get; set; }
        DateTime Finish { get; set; }
        string FinishText { get; set; }
        DateTime Finish1 { get; set; }
        DateTime Finish2 { get; set; }
        DateTime Finish3 { get; set; }
        DateTime Finish4 { get; set; }
        DateTime Finish5 { get; set; }
        DateTime Finish6 { get; set; }
        DateTime Finish7 { get; set; }
        DateTime Finish8 { get; set; }
        DateTime Finish9 { get; set; }
        DateTime Finish10 { get; set; }
        double FinishSlack { get; set; }
        double FinishVariance { get; set; }
        bool Flag1 { get; set; }
        bool Flag2 { get; set; }
        bool Flag3 { get; set; }
        bool Flag4 { get; set; }
        bool Flag5 { get; set; }
        bool Flag6 { get; set; }
        bool Flag7 { get; set; }
        bool Flag8 { get; set; }
        bool Flag9 { get; set; }
        bool Flag10 { get; set; }
        bool Flag11 { get; set; }
        bool Flag12 { get; set; }
        bool Flag13 { get; set; }
        bool Flag14 { get; set; }
        bool Flag15 { get; set; }
        bool Flag16 { get; set; }
        bool Flag17 { get; set; }
        bool Flag18 { get; set; }
        bool Flag19 { get; set; }
        bool Flag20 { get; set; }
        double FreeSlack { get; set; }
        /// <summary>
        /// ID and UniqueID are strings, not integers, so sorting or comparing them as text puts
        /// "10" before "9".
        /// </summary>
        string ID { get; set; }
        DateTime LateFinish { get; set; }
        DateTime LateStart { get; set; }
        bool LevelIndividualAssignments { get; set; }
        bool LevelingCanSplit { get; set; }
        double LevelingDelay { get; set; }
        bool LinkedFields { get; set; }
        bool Manual { get; set; }
        bool Marked { get; set; }
        bool Milestone { get; set; }
        string Name { get; set; }
        string Notes { get; set; }
        double Number1 { get; set; }
        double Number2 { get; set; }
        double Number3 { get; set; }
        double Number4 { get; set; }
        double Number5 { get; set; }
        double Number6 { get; set; }
        double Number7 { get; set; }
        double Number8 { get; set; }
        double Number9 { get; set; }
        double Number10 { get; set; }
        double Number11 { get; set; }
        double Number12 { get; set; }
        double Number13 { get; set; }
        double Number14 { get; set; }
        double Number15 { get; set; }
        double Number16 { get; set; }
        double Number17 { get; set; }
        double Number18 { get; set; }
        double Number19 { get; set; }
        double Number20 { get; set; }
        /// <summary>
        /// OutlineChildren makes each task a node in a tree, while OutlineLevel is a separate int
        /// that is not derived from the list, so code that builds the tree has to keep both
        /// consistent; since the list has a setter, it may be null until assigned.
        /// </summary>
        List<IBelrovelTask> OutlineChildren { get; set; }
        int OutlineLevel { get; set; }
        string OutlineCode1 { get; set; }
        string OutlineCode2 { get; set; }
        string OutlineCode3 { get; set; }
        string OutlineCode4 { get; set; }
        string OutlineCode5 { get; set; }
        string OutlineCode6 { get; set; }
        string OutlineCode7 { get; set; }
        string OutlineCode8 { get; set; }
        string OutlineCode9 { get; set; }
        string OutlineCode10 { get; set; }
        string OutlineNumber { get; set; }
        bool Overallocated { get; set; }
        double OvertimeCost { get; set; }
        double OvertimeWork { get; set; }
        double PercentComplete { get; set; }
        double PercentWorkComplete { get; set; }
        /// <summary>
        /// Predecessors and Successors, and their UniqueID and WBS variants, hold links as text
        /// rather than task references, so following a link means resolving the string against the
        /// matching ID, UniqueID or WBS of other tasks.
        /// </summary>
        string Predecessors { get; set; }
        DateTime PreleveledFinish { get; set; }
        DateTime PreleveledStart { get; set; }
        int Priority { get; set; }
        string Project { get; set; }
        bool Recurring { get; set; }
        double RegularWork { get; set; }
        double RemainingCost { get; set; }
        double RemainingDuration { get; set; }
        double RemainingOvertimeCost { get; set; }
        double RemainingOvertimeWork { get; set; }
        double RemainingWork { get; set; }
        string ResourceInitials { get; set; }
        string ResourceNames { get; set; }
        /// <summary>
        /// Resources is a settable list, so it may be null or shared with another task; Copy does
        /// not settle which.
        /// </summary>
        List<IResource> Resources { get; set; }
        DateTime Resume { get; set; }
        bool Rollup { get; set; }
        /// <summary>
        /// ScheduledDuration is typed as string, unlike the double Duration, so arithmetic on it
        /// needs parsing first.
        /// </summary>
        string ScheduledDuration { get; set; }
        DateTime ScheduledStart { get; set; }
        DateTime ScheduledFinish { get; set; }
        DateTime Start { get; set; }
        string StartText { get; set; }
        DateTime Start1 { get; set; }
        DateTime Start2 { get; set; }
        DateTime Start3 { get; set; }
        DateTime Start4 { get; set; }
        DateTime Start5 { get; set; }
        DateTime Start6 { get; set; }
        DateTime Start7 { get; set; }
        DateTime Start8 { get; set; }
        DateTime Start9 { get; set; }
        DateTime Start10 { get; set; }
        double StartSlack { get; set; }
        double StartVariance { get; set; }
        DateTime StatusDate { get; set; }
        DateTime Stop { get; set; }
        string Subproject { get; set; }
        string Successors { get; set; }
        bool Summary { get; set; }
        string Text1 { get; set; }
        string Text2 { get; set; }
        string Text3 { get; set; }
        string Text4 { get; set; }
        string Text5 { get; set; }
        string Text6 { get; set; }
        string Text7 { get; set; }
        string Text8 { get; set; }
        string Text9 { get; set; }
        string Text10 { get; set; }
        string Text11 { get; set; }
        string Text12 { get; set; }
        string Text13 { get; set; }
        string Text14 { get; set; }
        string Text15 { get; set; }
        string Text16 { get; set; }
        string Text17 { get; set; }
        string Text18 { get; set; }
        string Text19 { get; set; }
        string Text20 { get; set; }
        string Text21 { get; set; }
        string Text22 { get; set; }
        string Text23 { get; set; }
        string Text24 { get; set; }
        string Text25 { get; set; }
        string Text26 { get; set; }
        string Text27 { get; set; }
        string Text28 { get; set; }
        string Text29 { get; set; }
        string Text30 { get; set; }
        double TotalSlack { get; set; }
        string UniqueID { get; set; }
        /// <summary>
        /// UniqueQualifier is a plain settable string, independent of UniqueID, so a record can
        /// carry both.
        /// </summary>
        string UniqueQualifier { get; set; }
        string UniqueIDPredecessors { get; set; }
        string UniqueIDSuccessors { get; set; }
        /// <summary>
        /// VAC is typed as string while CostVariance and the other cost values are doubles, so
        /// numeric use of VAC needs parsing.
        /// </summary>
        string VAC { get; set; }
        bool Warning { get; set; }
        string WBS { get; set; }
        string WBSPredecessors { get; set; }
        string WBSSuccessors { get; set; }
        double Work { get; set; }
        double WorkVariance { get; set; }
        /// <summary>
        /// TaskProvider holds text, not an ITaskProvider reference.
        /// </summary>
        string TaskProvider { get; set; }
    }
}
