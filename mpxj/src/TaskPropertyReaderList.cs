/*
 * Assembles the task property readers into one list, with each Add in the constructor creating a
 * fresh reader instance. Readers such as Cost2Reader, Flag9Reader and WBSCodeReader take an MPXJ
 * task and its pelnotec counterpart and set one property on the pelnotec task. They store null
 * when the source value is absent and, depending on the reader, when it is zero, false or empty. A
 * caller that applies every entry to a task therefore fills or clears each listed property.
 * List<T> keeps insertion order, so entries are visited in the order added below, and reader state
 * such as Duration3Reader's TimeValueFactory is created once here.
 */
using System.Collections.Generic;

namespace mpxj
{
    /// <summary>
    /// Deriving from List&lt;TaskPropertyReader&gt; gives callers ordinary list operations, so
    /// entries can still be added or removed after construction.
    /// </summary>
    internal class TaskPropertyReaderList : System.Collections.Generic.List<TaskPropertyReader>
    {
        /// <summary>
        /// Construction does all the work: each new list holds its own set of reader instances,
        /// none shared with another list.
        /// </summary>
        public TaskPropertyReaderList()
        {
            // The actual-value readers come first, covering cost, duration, finish, overtime,
            // start and work recorded as done.
            this.Add(new ActualCostReader());
            this.Add(new ActualDurationReader());
            this.Add(new ActualFinishDateReader());
            this.Add(new ActualOvertimeCostReader());
            this.Add(new ActualOvertimeWorkReader());
            this.Add(new ActualStartDateReader());
            this.Add(new ActualWorkReader());
            this.Add(new ACWPReader());
            // The unnumbered baseline fields come before numbered baselines 1 to 10, and each
            // numbered group adds its cost, duration, finish, start and work readers in that
            // order.
            this.Add(new BaselineCostReader());
            this.Add(new BaselineDurationReader());
            this.Add(new BaselineFinishDateReader());
            this.Add(new BaselineFixedCostReader());
            this.Add(new BaselineFixedCostAccrualReader());
            this.Add(new BaselineStartDateReader());
            this.Add(new BaselineWorkReader());
            this.Add(new Baseline1CostReader());
            this.Add(new Baseline1DurationReader());
            this.Add(new Baseline1FinishDateReader());
            this.Add(new Baseline1StartDateReader());
            this.Add(new Baseline1WorkReader());
            this.Add(new Baseline2CostReader());
            this.Add(new Baseline2DurationReader());
            this.Add(new Baseline2FinishDateReader());
            this.Add(new Baseline2StartDateReader());
            this.Add(new Baseline2WorkReader());
            this.Add(new Baseline3CostReader());
            this.Add(new Baseline3DurationReader());
            this.Add(new Baseline3FinishDateReader());
            this.Add(new Baseline3StartDateReader());
            this.Add(new Baseline3WorkReader());
            this.Add(new Baseline4CostReader());
            this.Add(new Baseline4DurationReader());
            this.Add(new Baseline4FinishDateReader());
            this.Add(new Baseline4StartDateReader());
            this.Add(new Baseline4WorkReader());
            this.Add(new Baseline5CostReader());
            this.Add(new Baseline5DurationReader());
            this.Add(new Baseline5FinishDateReader());
            this.Add(new Baseline5StartDateReader());
            this.Add(new Baseline5WorkReader());
            this.Add(new Baseline6CostReader());
            this.Add(new Baseline6DurationReader());
            this.Add(new Baseline6FinishDateReader());
            this.Add(new Baseline6StartDateReader());
            // Baseline6WorkReader here is a task reader; the resource counterpart,
            // Baseline6WorkResourcePropertyReader, is not added to this list.
            this.Add(new Baseline6WorkReader());
            this.Add(new Baseline7CostReader());
            this.Add(new Baseline7DurationReader());
            this.Add(new Baseline7FinishDateReader());
            this.Add(new Baseline7StartDateReader());
            this.Add(new Baseline7WorkReader());
            this.Add(new Baseline8CostReader());
            this.Add(new Baseline8DurationReader());
            this.Add(new Baseline8FinishDateReader());
            this.Add(new Baseline8StartDateReader());
            this.Add(new Baseline8WorkReader());
            this.Add(new Baseline9CostReader());
            this.Add(new Baseline9DurationReader());
            this.Add(new Baseline9FinishDateReader());
            this.Add(new Baseline9StartDateReader());
            this.Add(new Baseline9WorkReader());
            this.Add(new Baseline10CostReader());
            this.Add(new Baseline10DurationReader());
            this.Add(new Baseline10FinishDateReader());
            this.Add(new Baseline10StartDateReader());
            this.Add(new Baseline10WorkReader());
            // The budget, calendar, constraint and contact readers follow the baselines.
            this.Add(new BudgetCostReader());
            this.Add(new BudgetWorkReader());
            this.Add(new CalendarTaskPropertyReader());
            this.Add(new ConstraintReader());
            this.Add(new ContactReader());
            this.Add(new CostReader());
            this.Add(new Cost1Reader());
            // Cost2Reader stores TaskCost2 only for nonzero amounts and null otherwise, so a zero
            // cost and a blank one look the same afterwards.
            this.Add(new Cost2Reader());
            this.Add(new Cost3Reader());
            this.Add(new Cost4Reader());
            this.Add(new Cost5Reader());
            this.Add(new Cost6Reader());
            this.Add(new Cost7Reader());
            this.Add(new Cost8Reader());
            this.Add(new Cost9Reader());
            // Cost10Reader follows the same rule: 12.5 gives TaskCost10(12.5), and 0 gives null.
            this.Add(new Cost10Reader());
            this.Add(new CostVarianceReader());
            this.Add(new CreatedDateReader());
            // The custom dates Date1 to Date10 follow the cost readers.
            this.Add(new Date1Reader());
            this.Add(new Date2Reader());
            this.Add(new Date3Reader());
            this.Add(new Date4Reader());
            this.Add(new Date5Reader());
            this.Add(new Date6Reader());
            this.Add(new Date7Reader());
            this.Add(new Date8Reader());
            this.Add(new Date9Reader());
            this.Add(new Date10Reader());
            // DeadlineDateReader keeps any non-null deadline, converting it through JavaDate to a
            // DateTime.
            this.Add(new DeadlineDateReader());
            this.Add(new DurationReader());
            this.Add(new DurationVarianceReader());
            this.Add(new Duration1Reader());
            this.Add(new Duration2Reader());
            // Constructing Duration3Reader here also builds its TimeValueFactory, which it then
            // reuses for every task it reads.
            this.Add(new Duration3Reader());
            this.Add(new Duration4Reader());
            this.Add(new Duration5Reader());
            this.Add(new Duration6Reader());
            this.Add(new Duration7Reader());
            this.Add(new Duration8Reader());
            this.Add(new Duration9Reader());
            this.Add(new Duration10Reader());
            this.Add(new EarlyFinishDateReader());
            this.Add(new EarlyStartDateReader());
            this.Add(new EarnedValueMethodReader());
            this.Add(new FinishDateReader());
            this.Add(new FinishSlackReader());
            this.Add(new FinishVarianceReader());
            // The numbered finish dates; FinishDate9Reader is the task reader, separate from
            // FinishDate9ResourcePropertyReader.
            this.Add(new FinishDate1Reader());
            this.Add(new FinishDate2Reader());
            this.Add(new FinishDate3Reader());
            this.Add(new FinishDate4Reader());
            this.Add(new FinishDate5Reader());
            this.Add(new FinishDate6Reader());
            this.Add(new FinishDate7Reader());
            this.Add(new FinishDate8Reader());
            this.Add(new FinishDate9Reader());
            this.Add(new FinishDate10Reader());
            this.Add(new FixedCostReader());
            this.Add(new FixedCostAccrualReader());
            // In the flag readers such as Flag9Reader, a false flag becomes null rather than a
            // wrapper holding false.
            this.Add(new Flag1Reader());
            this.Add(new Flag2Reader());
            this.Add(new Flag3Reader());
            this.Add(new Flag4Reader());
            this.Add(new Flag5Reader());
            this.Add(new Flag6Reader());
            this.Add(new Flag7Reader());
            this.Add(new Flag8Reader());
            this.Add(new Flag9Reader());
            this.Add(new Flag10Reader());
            this.Add(new Flag11Reader());
            this.Add(new Flag12Reader());
            this.Add(new Flag13Reader());
            this.Add(new Flag14Reader());
            this.Add(new Flag15Reader());
            this.Add(new Flag16Reader());
            this.Add(new Flag17Reader());
            this.Add(new Flag18Reader());
            this.Add(new Flag19Reader());
            this.Add(new Flag20Reader());
            this.Add(new FreeSlackReader());
            // The identity and hyperlink fields come next, followed by the Is-prefixed boolean
            // readers.
            this.Add(new GUIDReader());
            this.Add(new HyperlinkAddressReader());
            this.Add(new HyperlinkSubaddressReader());
            this.Add(new IDReader());
            this.Add(new IgnoreResourceCalendarReader());
            this.Add(new IsCriticalReader());
            this.Add(new IsEffortDrivenReader());
            this.Add(new IsEstimatedReader());
            this.Add(new IsExternalReader());
            this.Add(new IsHideBarReader());
            this.Add(new IsMarkedReader());
            this.Add(new IsMilestoneReader());
            this.Add(new IsRecurringReader());
            this.Add(new IsRollupReader());
            this.Add(new IsSummaryReader());
            this.Add(new LateFinishDateReader());
            this.Add(new LateStartDateReader());
            this.Add(new LevelAssignmentsReader());
            this.Add(new LevelingCanSplitReader());
            this.Add(new LevelingDelayReader());
            this.Add(new NameReader());
            this.Add(new NotesReader());
            // Number1 to Number20; Number9Reader maps zero to null, so a zero and a blank field
            // are indistinguishable after reading.
            this.Add(new Number1Reader());
            this.Add(new Number2Reader());
            this.Add(new Number3Reader());
            this.Add(new Number4Reader());
            this.Add(new Number5Reader());
            this.Add(new Number6Reader());
            this.Add(new Number7Reader());
            this.Add(new Number8Reader());
            this.Add(new Number9Reader());
            this.Add(new Number10Reader());
            this.Add(new Number11Reader());
            this.Add(new Number12Reader());
            this.Add(new Number13Reader());
            this.Add(new Number14Reader());
            this.Add(new Number15Reader());
            this.Add(new Number16Reader());
            this.Add(new Number17Reader());
            this.Add(new Number18Reader());
            this.Add(new Number19Reader());
            this.Add(new Number20Reader());
            // OutlineCode1 to OutlineCode10 come first, then the outline level and outline number
            // readers.
            this.Add(new OutlineCode1Reader());
            this.Add(new OutlineCode2Reader());
            this.Add(new OutlineCode3Reader());
            this.Add(new OutlineCode4Reader());
            this.Add(new OutlineCode5Reader());
            this.Add(new OutlineCode6Reader());
            this.Add(new OutlineCode7Reader());
            this.Add(new OutlineCode8Reader());
            this.Add(new OutlineCode9Reader());
            this.Add(new OutlineCode10Reader());
            this.Add(new OutlineLevelReader());
            this.Add(new OutlineNumberReader());
            // OvertimeCostReader turns zero and missing amounts into null.
            this.Add(new OvertimeCostReader());
            this.Add(new PercentCompleteReader());
            // PercentWorkCompleteReader truncates to an int, so 99.9 is stored as 99 and 0.4 as
            // null.
            this.Add(new PercentWorkCompleteReader());
            this.Add(new PhysicalPercentCompleteReader());
            this.Add(new PreleveledFinishDateReader());
            this.Add(new PreleveledStartDateReader());
            this.Add(new PriorityReader());
            this.Add(new RemainingCostReader());
            this.Add(new RemainingDurationReader());
            this.Add(new RemainingWorkReader());
            this.Add(new ResumeDateReader());
            this.Add(new StartDateReader());
            // StartDate3Reader keeps any non-null start date, converting it through JavaDate.
            this.Add(new StartDate1Reader());
            this.Add(new StartDate2Reader());
            this.Add(new StartDate3Reader());
            this.Add(new StartDate4Reader());
            this.Add(new StartDate5Reader());
            this.Add(new StartDate6Reader());
            this.Add(new StartDate7Reader());
            this.Add(new StartDate8Reader());
            this.Add(new StartDate9Reader());
            this.Add(new StartDate10Reader());
            this.Add(new StartSlackReader());
            this.Add(new StartVarianceReader());
            this.Add(new StopDateReader());
            this.Add(new SubProjectReadOnlyReader());
            // Text1 to Text30; Text25Reader treats null and the empty string alike and stores null
            // for both.
            this.Add(new Text1Reader());
            this.Add(new Text2Reader());
            this.Add(new Text3Reader());
            this.Add(new Text4Reader());
            this.Add(new Text5Reader());
            this.Add(new Text6Reader());
            this.Add(new Text7Reader());
            this.Add(new Text8Reader());
            this.Add(new Text9Reader());
            this.Add(new Text10Reader());
            this.Add(new Text11Reader());
            this.Add(new Text12Reader());
            this.Add(new Text13Reader());
            this.Add(new Text14Reader());
            this.Add(new Text15Reader());
            this.Add(new Text16Reader());
            this.Add(new Text17Reader());
            this.Add(new Text18Reader());
            this.Add(new Text19Reader());
            this.Add(new Text20Reader());
            this.Add(new Text21Reader());
            this.Add(new Text22Reader());
            this.Add(new Text23Reader());
            this.Add(new Text24Reader());
            this.Add(new Text25Reader());
            this.Add(new Text26Reader());
            this.Add(new Text27Reader());
            this.Add(new Text28Reader());
            this.Add(new Text29Reader());
            this.Add(new Text30Reader());
            this.Add(new TotalSlackReader());
            this.Add(new TaskTypeReader());
            // UniqueIDReader stores the MPXJ unique ID as TaskUniqueID without adding any offset,
            // and keeps zero as a real ID.
            this.Add(new UniqueIDReader());
            // WBSCodeReader keeps a non-empty WBS string; null or empty gives null.
            this.Add(new WBSCodeReader());
            this.Add(new WorkReader());
            // This is the last entry. A new reader added anywhere in the constructor runs at that
            // position in list order.
            this.Add(new WorkVarianceReader());

        }
    }
}
