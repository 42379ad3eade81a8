// Stands in for Microsoft Project's automation library (Microsoft.Office.Interop.MSProject).
// Microsoft Project is a host program that is not on this machine: creating its Application
// object throws the COMException that COM gives for a class that is not registered, so the
// calling code takes its own "Project is not there" path. Only the members the project calls
// are declared.
using System;
using System.Collections;

namespace Microsoft.Office.Interop.MSProject
{
    /// <summary>
    /// The Project application object. Creating it needs an installed Microsoft Project.
    /// </summary>
    public class Application : _MSProject
    {
        /// <summary>
        /// This constructor always throws, unlike Project's own Application, which starts Microsoft
        /// Project when it is installed; since every construction throws, including through a
        /// subclass, no instance ever exists and none of the members below can run.
        /// </summary>
        public Application()
        {
            throw Microsoft.Office.OfficeNotInstalled.Exception("Microsoft Project");
        }

        /// <summary>
        /// Always null in this stub, where Project's own property returns the project that is open
        /// and active.
        /// </summary>
        public Project ActiveProject { get { return null; } }
        public Selection ActiveSelection { get { return null; } }
        public bool AutoLevel { get; set; }
        /// <summary>
        /// Always reports automatic calculation in this stub, whereas Project's own property
        /// reflects the current calculation setting.
        /// </summary>
        public PjCalculation Calculation { get { return PjCalculation.pjAutomatic; } }
        /// <summary>
        /// An empty string in this stub, where Project's own property gives the version of the
        /// running program.
        /// </summary>
        public string Version { get { return ""; } }
        /// <summary>
        /// Does nothing in this stub; in Project it shows the program's About dialog.
        /// </summary>
        public void About() { }
        /// <summary>
        /// From here on, each method ignores all its arguments and returns false without doing
        /// anything, while Project's own methods carry out the command, such as recalculating,
        /// opening a file, applying a filter or view, or setting leveling and calculation options.
        /// </summary>
        public bool CalculateProject() { return false; }
        public bool FileOpen(object Name, object ReadOnly, object Merge, object TaskInformation, object Table, object Sheet, object NoAuto, object UserID, object DatabasePassWord, object FormatID, object Map, object openPool, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object XMLName) { return false; }
        public bool FilterApply(object Name, object Highlight, object Value1, object Value2) { return false; }
        public bool FilterEdit(object Name, object TaskFilter, object Create, object OverwriteExisting, object Parenthesis, object NewName, object FieldName, object NewFieldName, object Test, object Value, object Operation, object ShowInMenu, object ShowSummaryTasks) { return false; }
        public bool LevelingOptions(object Automatic, object DelayInSlack, object ClearLeveling, object LevelEntireProject, object FromDate, object ToDate, object Order, object LevelIndividualAssignments, object LevelWithinSlack, object LevelingCanSplit, object LevelingCanAdjustAssignments) { return false; }
        public bool OptionsCalculation(object Automatic, object ResourceLevelingAutomatic, object ActualsUpdateCompleteThroughStatusDate, object AdditionalValuesSpreadToStatusDate, object MoveEndCompletedPartsToStatusDate, object AndMoveStartRemainingPartsToStatusDate, object MoveStartRemainingPartsToStatusDate, object AndMoveEndCompletedPartsToStatusDate, object EarnedValueMethod, object CriticalPathCalculatedOnSlack, object InsertedProjectsLikeSummary, object TotalSlackCalculation, object MultipleCriticalPaths, object EarnedValueBaseline, object AutoCalcCosts, object DefaultFixedCostAccrual) { return false; }
        public bool OutlineShowAllTasks() { return false; }
        public bool ViewApply(object Name, object SinglePane, object Toggle) { return false; }
    }

    public interface _MSProject
    {
        Project ActiveProject { get; }
        Selection ActiveSelection { get; }
        bool AutoLevel { get; set; }
        PjCalculation Calculation { get; }
        string Version { get; }
        void About();
        bool CalculateProject();
        bool FileOpen(object Name, object ReadOnly, object Merge, object TaskInformation, object Table, object Sheet, object NoAuto, object UserID, object DatabasePassWord, object FormatID, object Map, object openPool, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object XMLName);
        bool FilterApply(object Name, object Highlight, object Value1, object Value2);
        bool FilterEdit(object Name, object TaskFilter, object Create, object OverwriteExisting, object Parenthesis, object NewName, object FieldName, object NewFieldName, object Test, object Value, object Operation, object ShowInMenu, object ShowSummaryTasks);
        bool LevelingOptions(object Automatic, object DelayInSlack, object ClearLeveling, object LevelEntireProject, object FromDate, object ToDate, object Order, object LevelIndividualAssignments, object LevelWithinSlack, object LevelingCanSplit, object LevelingCanAdjustAssignments);
        bool OptionsCalculation(object Automatic, object ResourceLevelingAutomatic, object ActualsUpdateCompleteThroughStatusDate, object AdditionalValuesSpreadToStatusDate, object MoveEndCompletedPartsToStatusDate, object AndMoveStartRemainingPartsToStatusDate, object MoveStartRemainingPartsToStatusDate, object AndMoveEndCompletedPartsToStatusDate, object EarnedValueMethod, object CriticalPathCalculatedOnSlack, object InsertedProjectsLikeSummary, object TotalSlackCalculation, object MultipleCriticalPaths, object EarnedValueBaseline, object AutoCalcCosts, object DefaultFixedCostAccrual);
        bool OutlineShowAllTasks();
        bool ViewApply(object Name, object SinglePane, object Toggle);
    }

    public interface Project
    {
        Application Application { get; }
        string Name { get; }
        string FullName { get; }
        bool ReadOnly { get; }
        List TaskFilterList { get; }
        Tasks Tasks { get; }
    }

    /// <summary>
    /// A list of names, such as the task filters of a project.
    /// </summary>
    public interface List : IEnumerable
    {
    }

    public interface Selection
    {
        Tasks Tasks { get; }
    }

    public interface Tasks : IEnumerable
    {
        Task Add(object Name, object Before);
    }

    /// <summary>
    /// A task of a project. Most fields are variants, as in Project's own library.
    /// </summary>
    public interface Task
    {
        object ACWP { get; set; }
        object ActualCost { get; set; }
        object ActualDuration { get; set; }
        object ActualFinish { get; set; }
        object ActualOvertimeCost { get; set; }
        object ActualOvertimeWork { get; set; }
        object ActualStart { get; set; }
        object ActualWork { get; set; }
        object BCWP { get; set; }
        object BCWS { get; set; }
        object BaselineCost { get; set; }
        object BaselineDuration { get; set; }
        object BaselineDurationEstimated { get; set; }
        object BaselineFinish { get; set; }
        object BaselineStart { get; set; }
        object BaselineWork { get; set; }
        object ConstraintDate { get; set; }
        object ConstraintType { get; set; }
        object Cost1 { get; set; }
        object Cost10 { get; set; }
        object Cost2 { get; set; }
        object Cost3 { get; set; }
        object Cost4 { get; set; }
        object Cost5 { get; set; }
        object Cost6 { get; set; }
        object Cost7 { get; set; }
        object Cost8 { get; set; }
        object Cost9 { get; set; }
        object CostVariance { get; set; }
        object Created { get; set; }
        object Critical { get; set; }
        object Date1 { get; set; }
        object Date10 { get; set; }
        object Date2 { get; set; }
        object Date3 { get; set; }
        object Date4 { get; set; }
        object Date5 { get; set; }
        object Date6 { get; set; }
        object Date7 { get; set; }
        object Date8 { get; set; }
        object Date9 { get; set; }
        object Duration { get; set; }
        object Duration1 { get; set; }
        object Duration10 { get; set; }
        object Duration10Estimated { get; set; }
        object Duration1Estimated { get; set; }
        object Duration2 { get; set; }
        object Duration2Estimated { get; set; }
        object Duration3 { get; set; }
        object Duration3Estimated { get; set; }
        object Duration4 { get; set; }
        object Duration4Estimated { get; set; }
        object Duration5 { get; set; }
        object Duration5Estimated { get; set; }
        object Duration6 { get; set; }
        object Duration6Estimated { get; set; }
        object Duration7 { get; set; }
        object Duration7Estimated { get; set; }
        object Duration8 { get; set; }
        object Duration8Estimated { get; set; }
        object Duration9 { get; set; }
        object Duration9Estimated { get; set; }
        object DurationVariance { get; set; }
        object EarlyFinish { get; set; }
        object EarlyStart { get; set; }
        object Finish { get; set; }
        object Finish1 { get; set; }
        object Finish10 { get; set; }
        object Finish2 { get; set; }
        object Finish3 { get; set; }
        object Finish4 { get; set; }
        object Finish5 { get; set; }
        object Finish6 { get; set; }
        object Finish7 { get; set; }
        object Finish8 { get; set; }
        object Finish9 { get; set; }
        object FinishSlack { get; set; }
        object FinishVariance { get; set; }
        object Flag1 { get; set; }
        object Flag10 { get; set; }
        object Flag11 { get; set; }
        object Flag12 { get; set; }
        object Flag13 { get; set; }
        object Flag14 { get; set; }
        object Flag15 { get; set; }
        object Flag16 { get; set; }
        object Flag17 { get; set; }
        object Flag18 { get; set; }
        object Flag19 { get; set; }
        object Flag2 { get; set; }
        object Flag20 { get; set; }
        object Flag3 { get; set; }
        object Flag4 { get; set; }
        object Flag5 { get; set; }
        object Flag6 { get; set; }
        object Flag7 { get; set; }
        object Flag8 { get; set; }
        object Flag9 { get; set; }
        object FreeSlack { get; set; }
        int ID { get; set; }
        object LateFinish { get; set; }
        object LateStart { get; set; }
        object LevelIndividualAssignments { get; set; }
        object LevelingCanSplit { get; set; }
        object LevelingDelay { get; set; }
        object LinkedFields { get; set; }
        object Marked { get; set; }
        object Milestone { get; set; }
        string Name { get; set; }
        string Notes { get; set; }
        object Number1 { get; set; }
        object Number10 { get; set; }
        object Number11 { get; set; }
        object Number12 { get; set; }
        object Number13 { get; set; }
        object Number14 { get; set; }
        object Number15 { get; set; }
        object Number16 { get; set; }
        object Number17 { get; set; }
        object Number18 { get; set; }
        object Number19 { get; set; }
        object Number2 { get; set; }
        object Number20 { get; set; }
        object Number3 { get; set; }
        object Number4 { get; set; }
        object Number5 { get; set; }
        object Number6 { get; set; }
        object Number7 { get; set; }
        object Number8 { get; set; }
        object Number9 { get; set; }
        string OutlineCode1 { get; set; }
        string OutlineCode10 { get; set; }
        string OutlineCode2 { get; set; }
        string OutlineCode3 { get; set; }
        string OutlineCode4 { get; set; }
        string OutlineCode5 { get; set; }
        string OutlineCode6 { get; set; }
        string OutlineCode7 { get; set; }
        string OutlineCode8 { get; set; }
        string OutlineCode9 { get; set; }
        string OutlineNumber { get; set; }
        object Overallocated { get; set; }
        object OvertimeCost { get; set; }
        object OvertimeWork { get; set; }
        string Predecessors { get; set; }
        object PreleveledFinish { get; set; }
        object PreleveledStart { get; set; }
        object Priority { get; set; }
        string Project { get; set; }
        object Recurring { get; set; }
        object RegularWork { get; set; }
        object RemainingCost { get; set; }
        object RemainingDuration { get; set; }
        object RemainingOvertimeCost { get; set; }
        object RemainingOvertimeWork { get; set; }
        object RemainingWork { get; set; }
        string ResourceGroup { get; set; }
        string ResourceInitials { get; set; }
        string ResourceNames { get; set; }
        object Resume { get; set; }
        object Rollup { get; set; }
        object Start { get; set; }
        object Start1 { get; set; }
        object Start10 { get; set; }
        object Start2 { get; set; }
        object Start3 { get; set; }
        object Start4 { get; set; }
        object Start5 { get; set; }
        object Start6 { get; set; }
        object Start7 { get; set; }
        object Start8 { get; set; }
        object Start9 { get; set; }
        object StartSlack { get; set; }
        object StartVariance { get; set; }
        object Stop { get; set; }
        string Subproject { get; set; }
        string Successors { get; set; }
        object Summary { get; set; }
        string Text1 { get; set; }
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
        string Text2 { get; set; }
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
        string Text3 { get; set; }
        string Text30 { get; set; }
        string Text4 { get; set; }
        string Text5 { get; set; }
        string Text6 { get; set; }
        string Text7 { get; set; }
        string Text8 { get; set; }
        string Text9 { get; set; }
        object TotalSlack { get; set; }
        int UniqueID { get; set; }
        string UniqueIDPredecessors { get; set; }
        string UniqueIDSuccessors { get; set; }
        object VAC { get; set; }
        string WBS { get; set; }
        string WBSPredecessors { get; set; }
        string WBSSuccessors { get; set; }
        object Work { get; set; }
        object WorkVariance { get; set; }
        void Delete();
    }

    public enum PjCalculation
    {
        pjAutomatic = -1,
        pjManual = 0
    }

    public enum PjPoolOpen
    {
        pjPromptPool = 0,
        pjPoolReadOnly = 1,
        pjPoolReadWrite = 2,
        pjPoolAndSharers = 3,
        pjDoNotOpenPool = 4
    }
}
