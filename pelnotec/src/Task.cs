/*
 * Keeps one scheduling task as a set of optional, separately typed field objects. Each object sits
 * in its own private backing field and is exposed through a property of the same type. Alongside
 * them the class maintains one collection, Fields, that mirrors whichever field objects are
 * currently assigned. Every setter except ChildTasks and Project first hands the outgoing and
 * incoming values to updateFields, which removes the old one and adds the new one, and only then
 * overwrites the backing field. The collection is created on first need, so a fresh Task has none
 * until a tracked setter or the Fields getter runs.
 */
using System.Collections.Generic;

namespace pelnotec;

#region Fields

/// <summary>
/// No constructor is declared, so a new instance starts with nothing assigned and _Fields null.
/// Callers build a task by assigning the properties they have values for. Anything never assigned
/// stays empty and contributes no member to Fields.
/// </summary>
public class Task
{
    /// <summary>
    /// Only updateFields and the Fields getter ever write this, and each creates it when it is
    /// still null. Code inside this class that reads _Fields directly must therefore allow for
    /// null.
    /// </summary>
    private Set<Field> _Fields;
    
    /// <summary>
    /// Each backing field below holds at most one object of its own type, and its property setter
    /// is what keeps _Fields in step with it. Writing one of these fields directly from new code in
    /// this class would change the property value without adding or removing anything in Fields.
    /// </summary>
    private TaskActualCost _ActualCost;
    private TaskActualDuration _ActualDuration;
    private TaskActualFinishDate _ActualFinishDate;
    private TaskActualOvertimeCost _ActualOvertimeCost;
    private TaskActualOvertimeWork _ActualOvertimeWork;
    private TaskActualStartDate _ActualStartDate;
    private TaskActualWork _ActualWork;
    private TaskACWP _ACWP;
    private TaskAssignments _Assignments;
    private TaskBaselineCost _BaselineCost;
    private TaskBaselineDuration _BaselineDuration;
    private TaskBaselineFinishDate _BaselineFinishDate;
    private TaskBaselineFixedCost _BaselineFixedCost;
    private TaskBaselineFixedCostAccrual _BaselineFixedCostAccrual;
    private TaskBaselineStartDate _BaselineStartDate;
    private TaskBaselineWork _BaselineWork;
    private TaskBaseline1Cost _Baseline1Cost;
    private TaskBaseline1Duration _Baseline1Duration;
    private TaskBaseline1FinishDate _Baseline1FinishDate;
    private TaskBaseline1StartDate _Baseline1StartDate;
    private TaskBaseline1Work _Baseline1Work;
    private TaskBaseline2Cost _Baseline2Cost;
    private TaskBaseline2Duration _Baseline2Duration;
    private TaskBaseline2FinishDate _Baseline2FinishDate;
    private TaskBaseline2StartDate _Baseline2StartDate;
    private TaskBaseline2Work _Baseline2Work;
    private TaskBaseline3Cost _Baseline3Cost;
    private TaskBaseline3Duration _Baseline3Duration;
    private TaskBaseline3FinishDate _Baseline3FinishDate;
    private TaskBaseline3StartDate _Baseline3StartDate;
    private TaskBaseline3Work _Baseline3Work;
    private TaskBaseline4Cost _Baseline4Cost;
    private TaskBaseline4Duration _Baseline4Duration;
    private TaskBaseline4FinishDate _Baseline4FinishDate;
    private TaskBaseline4StartDate _Baseline4StartDate;
    private TaskBaseline4Work _Baseline4Work;
    private TaskBaseline5Cost _Baseline5Cost;
    private TaskBaseline5Duration _Baseline5Duration;
    private TaskBaseline5FinishDate _Baseline5FinishDate;
    private TaskBaseline5StartDate _Baseline5StartDate;
    private TaskBaseline5Work _Baseline5Work;
    private TaskBaseline6Cost _Baseline6Cost;
    private TaskBaseline6Duration _Baseline6Duration;
    private TaskBaseline6FinishDate _Baseline6FinishDate;
    private TaskBaseline6StartDate _Baseline6StartDate;
    private TaskBaseline6Work _Baseline6Work;
    private TaskBaseline7Cost _Baseline7Cost;
    private TaskBaseline7Duration _Baseline7Duration;
    private TaskBaseline7FinishDate _Baseline7FinishDate;
    private TaskBaseline7StartDate _Baseline7StartDate;
    private TaskBaseline7Work _Baseline7Work;
    private TaskBaseline8Cost _Baseline8Cost;
    private TaskBaseline8Duration _Baseline8Duration;
    private TaskBaseline8FinishDate _Baseline8FinishDate;
    private TaskBaseline8StartDate _Baseline8StartDate;
    private TaskBaseline8Work _Baseline8Work;
    private TaskBaseline9Cost _Baseline9Cost;
    private TaskBaseline9Duration _Baseline9Duration;
    private TaskBaseline9FinishDate _Baseline9FinishDate;
    private TaskBaseline9StartDate _Baseline9StartDate;
    private TaskBaseline9Work _Baseline9Work;
    private TaskBaseline10Cost _Baseline10Cost;
    private TaskBaseline10Duration _Baseline10Duration;
    private TaskBaseline10FinishDate _Baseline10FinishDate;
    private TaskBaseline10StartDate _Baseline10StartDate;
    private TaskBaseline10Work _Baseline10Work;
    private TaskBCWP _BCWP;
    private TaskBCWS _BCWS;
    private TaskBudgetCost _BudgetCost;
    private TaskBudgetWork _BudgetWork;
    private TaskCalendar _Calendar;
    /// <summary>
    /// This is typed as a set of Task rather than a field object, and its setter does not call
    /// updateFields, so child tasks never appear in Fields. It is not created lazily and reads as
    /// null until something assigns it.
    /// </summary>
    private Set<Task> _ChildTasks;
    private TaskConstraint _Constraint;
    private TaskContact _Contact;
    private TaskCost _Cost;
    private TaskCost1 _Cost1;
    private TaskCost2 _Cost2;
    private TaskCost3 _Cost3;
    private TaskCost4 _Cost4;
    private TaskCost5 _Cost5;
    private TaskCost6 _Cost6;
    private TaskCost7 _Cost7;
    private TaskCost8 _Cost8;
    private TaskCost9 _Cost9;
    private TaskCost10 _Cost10;
    private TaskCostVariance _CostVariance;
    private TaskCreatedDate _CreatedDate;
    private TaskDate1 _Date1;
    private TaskDate2 _Date2;
    private TaskDate3 _Date3;
    private TaskDate4 _Date4;
    private TaskDate5 _Date5;
    private TaskDate6 _Date6;
    private TaskDate7 _Date7;
    private TaskDate8 _Date8;
    private TaskDate9 _Date9;
    private TaskDate10 _Date10;
    private TaskDeadlineDate _DeadlineDate;
    private TaskDuration _Duration;
    private TaskDurationVariance _DurationVariance;
    private TaskDuration1 _Duration1;
    private TaskDuration2 _Duration2;
    private TaskDuration3 _Duration3;
    private TaskDuration4 _Duration4;
    private TaskDuration5 _Duration5;
    private TaskDuration6 _Duration6;
    private TaskDuration7 _Duration7;
    private TaskDuration8 _Duration8;
    private TaskDuration9 _Duration9;
    private TaskDuration10 _Duration10;
    private TaskEarlyFinishDate _EarlyFinishDate;
    private TaskEarlyStartDate _EarlyStartDate;
    private TaskEarnedValueMethod _EarnedValueMethod;
    private TaskFinishDate _FinishDate;
    private TaskFinishSlack _FinishSlack;
    private TaskFinishVariance _FinishVariance;
    private TaskFinishDate1 _FinishDate1;
    private TaskFinishDate2 _FinishDate2;
    private TaskFinishDate3 _FinishDate3;
    private TaskFinishDate4 _FinishDate4;
    private TaskFinishDate5 _FinishDate5;
    private TaskFinishDate6 _FinishDate6;
    private TaskFinishDate7 _FinishDate7;
    private TaskFinishDate8 _FinishDate8;
    private TaskFinishDate9 _FinishDate9;
    private TaskFinishDate10 _FinishDate10;
    private TaskFixedCost _FixedCost;
    private TaskFixedCostAccrual _FixedCostAccrual;
    private TaskFlag1 _Flag1;
    private TaskFlag2 _Flag2;
    private TaskFlag3 _Flag3;
    private TaskFlag4 _Flag4;
    private TaskFlag5 _Flag5;
    private TaskFlag6 _Flag6;
    private TaskFlag7 _Flag7;
    private TaskFlag8 _Flag8;
    private TaskFlag9 _Flag9;
    private TaskFlag10 _Flag10;
    private TaskFlag11 _Flag11;
    private TaskFlag12 _Flag12;
    private TaskFlag13 _Flag13;
    private TaskFlag14 _Flag14;
    private TaskFlag15 _Flag15;
    private TaskFlag16 _Flag16;
    private TaskFlag17 _Flag17;
    private TaskFlag18 _Flag18;
    private TaskFlag19 _Flag19;
    private TaskFlag20 _Flag20;
    private TaskFreeSlack _FreeSlack;
    private TaskGUID _GUID;
    private TaskHyperlinkAddress _HyperlinkAddress;
    private TaskHyperlinkSubaddress _HyperlinkSubaddress;
    private TaskID _ID;
    private TaskIgnoreResourceCalendar _IgnoreResourceCalendar;
    private TaskIsCritical _IsCritical;
    private TaskIsEffortDriven _IsEffortDriven;
    private TaskIsEstimated _IsEstimated;
    private TaskIsExternal _IsExternal;
    private TaskIsHideBar _IsHideBar;
    private TaskIsMarked _IsMarked;
    private TaskIsMilestone _IsMilestone;
    private TaskIsRecurring _IsRecurring;
    private TaskIsRollup _IsRollup;
    private TaskIsSubProject _IsSubProject;
    private TaskIsSummary _IsSummary;
    private TaskLateFinishDate _LateFinishDate;
    private TaskLateStartDate _LateStartDate;
    private TaskLevelAssignments _LevelAssignments;
    private TaskLevelingCanSplit _LevelingCanSplit;
    private TaskLevelingDelay _LevelingDelay;
    private TaskName _Name;
    private TaskNotes _Notes;
    private TaskNumber1 _Number1;
    private TaskNumber2 _Number2;
    private TaskNumber3 _Number3;
    private TaskNumber4 _Number4;
    private TaskNumber5 _Number5;
    private TaskNumber6 _Number6;
    private TaskNumber7 _Number7;
    private TaskNumber8 _Number8;
    private TaskNumber9 _Number9;
    private TaskNumber10 _Number10;
    private TaskNumber11 _Number11;
    private TaskNumber12 _Number12;
    private TaskNumber13 _Number13;
    private TaskNumber14 _Number14;
    private TaskNumber15 _Number15;
    private TaskNumber16 _Number16;
    private TaskNumber17 _Number17;
    private TaskNumber18 _Number18;
    private TaskNumber19 _Number19;
    private TaskNumber20 _Number20;
    private TaskOutlineCode1 _OutlineCode1;
    private TaskOutlineCode2 _OutlineCode2;
    private TaskOutlineCode3 _OutlineCode3;
    private TaskOutlineCode4 _OutlineCode4;
    private TaskOutlineCode5 _OutlineCode5;
    private TaskOutlineCode6 _OutlineCode6;
    private TaskOutlineCode7 _OutlineCode7;
    private TaskOutlineCode8 _OutlineCode8;
    private TaskOutlineCode9 _OutlineCode9;
    private TaskOutlineCode10 _OutlineCode10;
    private TaskOutlineLevel _OutlineLevel;
    private TaskOutlineNumber _OutlineNumber;
    private TaskOverallocated _Overallocated;
    private TaskOvertimeCost _OvertimeCost;
    private TaskOvertimeWork _OvertimeWork;
    private TaskParent _Parent;
    private TaskPercentComplete _PercentComplete;
    private TaskPercentWorkComplete _PercentWorkComplete;
    private TaskPhysicalPercentComplete _PhysicalPercentComplete;
    private TaskPredecessors _Predecessors;
    private TaskPreleveledFinishDate _PreleveledFinishDate;
    private TaskPreleveledStartDate _PreleveledStartDate;
    private TaskPriority _Priority;
    /// <summary>
    /// _Project is one of only two backing fields whose setter skips updateFields; the other is
    /// _ChildTasks.
    /// </summary>
    private TaskProject _Project;
    private TaskRemainingCost _RemainingCost;
    private TaskRemainingDuration _RemainingDuration;
    private TaskRemainingWork _RemainingWork;
    private TaskResumeDate _ResumeDate;
    private TaskStartDate _StartDate;
    private TaskStartSlack _StartSlack;
    private TaskStartVariance _StartVariance;
    private TaskStartDate1 _StartDate1;
    private TaskStartDate2 _StartDate2;
    private TaskStartDate3 _StartDate3;
    private TaskStartDate4 _StartDate4;
    private TaskStartDate5 _StartDate5;
    private TaskStartDate6 _StartDate6;
    private TaskStartDate7 _StartDate7;
    private TaskStartDate8 _StartDate8;
    private TaskStartDate9 _StartDate9;
    private TaskStartDate10 _StartDate10;
    private TaskStopDate _StopDate;
    private TaskSubProject _SubProject;
    private TaskSubProjectPath _SubProjectPath;
    private TaskSubProjectReadOnly _SubProjectReadOnly;
    private TaskSuccessors _Successors;
    private TaskText1 _Text1;
    private TaskText2 _Text2;
    private TaskText3 _Text3;
    private TaskText4 _Text4;
    private TaskText5 _Text5;
    private TaskText6 _Text6;
    private TaskText7 _Text7;
    private TaskText8 _Text8;
    private TaskText9 _Text9;
    private TaskText10 _Text10;
    private TaskText11 _Text11;
    private TaskText12 _Text12;
    private TaskText13 _Text13;
    private TaskText14 _Text14;
    private TaskText15 _Text15;
    private TaskText16 _Text16;
    private TaskText17 _Text17;
    private TaskText18 _Text18;
    private TaskText19 _Text19;
    private TaskText20 _Text20;
    private TaskText21 _Text21;
    private TaskText22 _Text22;
    private TaskText23 _Text23;
    private TaskText24 _Text24;
    private TaskText25 _Text25;
    private TaskText26 _Text26;
    private TaskText27 _Text27;
    private TaskText28 _Text28;
    private TaskText29 _Text29;
    private TaskText30 _Text30;
    private TaskTotalSlack _TotalSlack;
    private TaskType _Type;
    private TaskUniqueID _UniqueID;
    private TaskWBSCode _WBSCode;
    private TaskWork _Work;
    private TaskWorkVariance _WorkVariance;
    
    /// <summary>
    /// Swaps one member of _Fields for another instead of rebuilding the collection: the caller
    /// passes the value its backing field holds now and the value about to replace it. Either
    /// argument may be null. That makes the call a pure add on first assignment, a pure remove when
    /// a property is cleared, or, from null to null, nothing beyond creating the collection. Each
    /// typed value is passed as a Field, so each tracked type has to be usable as a Field.
    /// </summary>
    private void updateFields(Field aOldField, Field aNewField)
    {
        // The collection is created here as well as in the Fields getter because a setter can run
        // before anything has read Fields. Without this step the Remove or Add below would be
        // called on null.
        if (_Fields == null)
        {
            _Fields = new Set<Field>();
        }

        // An empty old value means the property had never been set or had been cleared, so there
        // is nothing to take out and Remove is not called with null.
        if (aOldField != null)
        {
            // Removal is keyed on the outgoing object, so whichever equality Set<Field> applies
            // decides which member is dropped.
            _Fields.Remove(aOldField);
        }
        
        // An empty new value means the property is being cleared, so nothing is added. For
        // example, setting Name to n1 and then to null leaves Fields empty again: the first call
        // adds n1 and the second only removes it.
        if (aNewField != null)
        {
            _Fields.Add(aNewField);
        }
    }

    /// <summary>
    /// Returns the live collection rather than a copy, so later property changes show up through
    /// the same object. Anything a caller adds or removes through it directly bypasses the backing
    /// fields and is not reflected in any property.
    /// </summary>
    public Set<Field> Fields
    {
        get {
            // Lazy creation lets a task that never had a field assigned return an empty collection
            // instead of null. Once created, the same instance is returned on every later read and
            // is reused by updateFields.
            if (_Fields == null)
            {
                _Fields = new Set<Field>();
            }

            return _Fields;
        }
    }

    /// <summary>
    /// Every tracked property has this shape, traced once here. On a fresh task, setting ActualCost
    /// to a creates _Fields and adds a, giving one member. Setting it to b removes a and adds b,
    /// still one member. Setting it to null removes b, leaving zero.
    /// </summary>
    public TaskActualCost ActualCost
    {
        get { return _ActualCost; }
        // updateFields must run before the assignment because it needs the outgoing value.
        // Swapping the two statements would pass the new value as both old and new, and the
        // previous object would stay in Fields after being replaced.
        set { updateFields(_ActualCost, value); _ActualCost = value; }
    }

    public TaskActualDuration ActualDuration
    {
        get { return _ActualDuration; }
        // Assigning the object that is already stored still runs both steps: it is removed and
        // then added back, so it is present in Fields afterwards just as before.
        set { updateFields(_ActualDuration, value); _ActualDuration = value; }
    }

    public TaskActualFinishDate ActualFinishDate
    {
        get { return _ActualFinishDate; }
        set { updateFields(_ActualFinishDate, value); _ActualFinishDate = value; }
    }

    public TaskActualOvertimeCost ActualOvertimeCost
    {
        get { return _ActualOvertimeCost; }
        set { updateFields(_ActualOvertimeCost, value); _ActualOvertimeCost = value; }
    }

    public TaskActualOvertimeWork ActualOvertimeWork
    {
        get { return _ActualOvertimeWork; }
        set { updateFields(_ActualOvertimeWork, value); _ActualOvertimeWork = value; }
    }

    public TaskActualStartDate ActualStartDate
    {
        get { return _ActualStartDate; }
        set { updateFields(_ActualStartDate, value); _ActualStartDate = value; }
    }

    public TaskActualWork ActualWork
    {
        get { return _ActualWork; }
        set { updateFields(_ActualWork, value); _ActualWork = value; }
    }

    /// <summary>
    /// ACWP, BCWP and BCWS hold only what a caller assigns. Nothing in this class derives them from
    /// the cost or work properties.
    /// </summary>
    public TaskACWP ACWP
    {
        get { return _ACWP; }
        set { updateFields(_ACWP, value); _ACWP = value; }
    }

    /// <summary>
    /// Assignments is stored as one TaskAssignments object, so it occupies one member of Fields. A
    /// new assignment replaces that object as a whole rather than merging with it.
    /// </summary>
    public TaskAssignments Assignments
    {
        get { return _Assignments; }
        set { updateFields(_Assignments, value); _Assignments = value; }
    }

    /// <summary>
    /// The unnumbered baseline has seven properties, two more than each numbered baseline below,
    /// and only it carries FixedCost and FixedCostAccrual. All seven are tracked separately in
    /// Fields.
    /// </summary>
    public TaskBaselineCost BaselineCost
    {
        get { return _BaselineCost; }
        set { updateFields(_BaselineCost, value); _BaselineCost = value; }
    }

    public TaskBaselineDuration BaselineDuration
    {
        get { return _BaselineDuration; }
        set { updateFields(_BaselineDuration, value); _BaselineDuration = value; }
    }

    public TaskBaselineFinishDate BaselineFinishDate
    {
        get { return _BaselineFinishDate; }
        set { updateFields(_BaselineFinishDate, value); _BaselineFinishDate = value; }
    }

    public TaskBaselineFixedCost BaselineFixedCost
    {
        get { return _BaselineFixedCost; }
        set { updateFields(_BaselineFixedCost, value); _BaselineFixedCost = value; }
    }

    public TaskBaselineFixedCostAccrual BaselineFixedCostAccrual
    {
        get { return _BaselineFixedCostAccrual; }
        set { updateFields(_BaselineFixedCostAccrual, value); _BaselineFixedCostAccrual = value; }
    }

    public TaskBaselineStartDate BaselineStartDate
    {
        get { return _BaselineStartDate; }
        set { updateFields(_BaselineStartDate, value); _BaselineStartDate = value; }
    }

    public TaskBaselineWork BaselineWork
    {
        get { return _BaselineWork; }
        set { updateFields(_BaselineWork, value); _BaselineWork = value; }
    }

    /// <summary>
    /// Baselines 1 through 10 each have exactly five properties: Cost, Duration, FinishDate,
    /// StartDate and Work. Each is a distinct type, so assigning Baseline3Cost leaves BaselineCost
    /// and every other baseline's Cost untouched.
    /// </summary>
    public TaskBaseline1Cost Baseline1Cost
    {
        get { return _Baseline1Cost; }
        set { updateFields(_Baseline1Cost, value); _Baseline1Cost = value; }
    }

    public TaskBaseline1Duration Baseline1Duration
    {
        get { return _Baseline1Duration; }
        set { updateFields(_Baseline1Duration, value); _Baseline1Duration = value; }
    }

    public TaskBaseline1FinishDate Baseline1FinishDate
    {
        get { return _Baseline1FinishDate; }
        set { updateFields(_Baseline1FinishDate, value); _Baseline1FinishDate = value; }
    }

    public TaskBaseline1StartDate Baseline1StartDate
    {
        get { return _Baseline1StartDate; }
        set { updateFields(_Baseline1StartDate, value); _Baseline1StartDate = value; }
    }

    public TaskBaseline1Work Baseline1Work
    {
        get { return _Baseline1Work; }
        set { updateFields(_Baseline1Work, value); _Baseline1Work = value; }
    }

    /// <summary>
    /// Because each numbered slot has its own type, a value built for one baseline cannot be
    /// assigned to another without a conversion. The compiler rejects passing a TaskBaseline2Cost
    /// to Baseline3Cost unless such a conversion exists.
    /// </summary>
    public TaskBaseline2Cost Baseline2Cost
    {
        get { return _Baseline2Cost; }
        set { updateFields(_Baseline2Cost, value); _Baseline2Cost = value; }
    }

    public TaskBaseline2Duration Baseline2Duration
    {
        get { return _Baseline2Duration; }
        set { updateFields(_Baseline2Duration, value); _Baseline2Duration = value; }
    }

    public TaskBaseline2FinishDate Baseline2FinishDate
    {
        get { return _Baseline2FinishDate; }
        set { updateFields(_Baseline2FinishDate, value); _Baseline2FinishDate = value; }
    }

    public TaskBaseline2StartDate Baseline2StartDate
    {
        get { return _Baseline2StartDate; }
        set { updateFields(_Baseline2StartDate, value); _Baseline2StartDate = value; }
    }

    public TaskBaseline2Work Baseline2Work
    {
        get { return _Baseline2Work; }
        set { updateFields(_Baseline2Work, value); _Baseline2Work = value; }
    }

    public TaskBaseline3Cost Baseline3Cost
    {
        get { return _Baseline3Cost; }
        set { updateFields(_Baseline3Cost, value); _Baseline3Cost = value; }
    }

    public TaskBaseline3Duration Baseline3Duration
    {
        get { return _Baseline3Duration; }
        set { updateFields(_Baseline3Duration, value); _Baseline3Duration = value; }
    }

    public TaskBaseline3FinishDate Baseline3FinishDate
    {
        get { return _Baseline3FinishDate; }
        set { updateFields(_Baseline3FinishDate, value); _Baseline3FinishDate = value; }
    }

    public TaskBaseline3StartDate Baseline3StartDate
    {
        get { return _Baseline3StartDate; }
        set { updateFields(_Baseline3StartDate, value); _Baseline3StartDate = value; }
    }

    public TaskBaseline3Work Baseline3Work
    {
        get { return _Baseline3Work; }
        set { updateFields(_Baseline3Work, value); _Baseline3Work = value; }
    }

    public TaskBaseline4Cost Baseline4Cost
    {
        get { return _Baseline4Cost; }
        set { updateFields(_Baseline4Cost, value); _Baseline4Cost = value; }
    }

    public TaskBaseline4Duration Baseline4Duration
    {
        get { return _Baseline4Duration; }
        set { updateFields(_Baseline4Duration, value); _Baseline4Duration = value; }
    }

    public TaskBaseline4FinishDate Baseline4FinishDate
    {
        get { return _Baseline4FinishDate; }
        set { updateFields(_Baseline4FinishDate, value); _Baseline4FinishDate = value; }
    }

    public TaskBaseline4StartDate Baseline4StartDate
    {
        get { return _Baseline4StartDate; }
        set { updateFields(_Baseline4StartDate, value); _Baseline4StartDate = value; }
    }

    public TaskBaseline4Work Baseline4Work
    {
        get { return _Baseline4Work; }
        set { updateFields(_Baseline4Work, value); _Baseline4Work = value; }
    }

    public TaskBaseline5Cost Baseline5Cost
    {
        get { return _Baseline5Cost; }
        set { updateFields(_Baseline5Cost, value); _Baseline5Cost = value; }
    }

    public TaskBaseline5Duration Baseline5Duration
    {
        get { return _Baseline5Duration; }
        set { updateFields(_Baseline5Duration, value); _Baseline5Duration = value; }
    }

    public TaskBaseline5FinishDate Baseline5FinishDate
    {
        get { return _Baseline5FinishDate; }
        set { updateFields(_Baseline5FinishDate, value); _Baseline5FinishDate = value; }
    }

    public TaskBaseline5StartDate Baseline5StartDate
    {
        get { return _Baseline5StartDate; }
        set { updateFields(_Baseline5StartDate, value); _Baseline5StartDate = value; }
    }

    public TaskBaseline5Work Baseline5Work
    {
        get { return _Baseline5Work; }
        set { updateFields(_Baseline5Work, value); _Baseline5Work = value; }
    }

    /// <summary>
    /// Clearing one whole baseline takes five separate assignments of null, one per property,
    /// because there is no grouped reset. Each of them takes only that property's outgoing object
    /// out of Fields.
    /// </summary>
    public TaskBaseline6Cost Baseline6Cost
    {
        get { return _Baseline6Cost; }
        set { updateFields(_Baseline6Cost, value); _Baseline6Cost = value; }
    }

    public TaskBaseline6Duration Baseline6Duration
    {
        get { return _Baseline6Duration; }
        set { updateFields(_Baseline6Duration, value); _Baseline6Duration = value; }
    }

    public TaskBaseline6FinishDate Baseline6FinishDate
    {
        get { return _Baseline6FinishDate; }
        set { updateFields(_Baseline6FinishDate, value); _Baseline6FinishDate = value; }
    }

    public TaskBaseline6StartDate Baseline6StartDate
    {
        get { return _Baseline6StartDate; }
        set { updateFields(_Baseline6StartDate, value); _Baseline6StartDate = value; }
    }

    public TaskBaseline6Work Baseline6Work
    {
        get { return _Baseline6Work; }
        set { updateFields(_Baseline6Work, value); _Baseline6Work = value; }
    }

    public TaskBaseline7Cost Baseline7Cost
    {
        get { return _Baseline7Cost; }
        set { updateFields(_Baseline7Cost, value); _Baseline7Cost = value; }
    }

    public TaskBaseline7Duration Baseline7Duration
    {
        get { return _Baseline7Duration; }
        set { updateFields(_Baseline7Duration, value); _Baseline7Duration = value; }
    }

    public TaskBaseline7FinishDate Baseline7FinishDate
    {
        get { return _Baseline7FinishDate; }
        set { updateFields(_Baseline7FinishDate, value); _Baseline7FinishDate = value; }
    }

    public TaskBaseline7StartDate Baseline7StartDate
    {
        get { return _Baseline7StartDate; }
        set { updateFields(_Baseline7StartDate, value); _Baseline7StartDate = value; }
    }

    public TaskBaseline7Work Baseline7Work
    {
        get { return _Baseline7Work; }
        set { updateFields(_Baseline7Work, value); _Baseline7Work = value; }
    }

    public TaskBaseline8Cost Baseline8Cost
    {
        get { return _Baseline8Cost; }
        set { updateFields(_Baseline8Cost, value); _Baseline8Cost = value; }
    }

    public TaskBaseline8Duration Baseline8Duration
    {
        get { return _Baseline8Duration; }
        set { updateFields(_Baseline8Duration, value); _Baseline8Duration = value; }
    }

    public TaskBaseline8FinishDate Baseline8FinishDate
    {
        get { return _Baseline8FinishDate; }
        set { updateFields(_Baseline8FinishDate, value); _Baseline8FinishDate = value; }
    }

    public TaskBaseline8StartDate Baseline8StartDate
    {
        get { return _Baseline8StartDate; }
        set { updateFields(_Baseline8StartDate, value); _Baseline8StartDate = value; }
    }

    public TaskBaseline8Work Baseline8Work
    {
        get { return _Baseline8Work; }
        set { updateFields(_Baseline8Work, value); _Baseline8Work = value; }
    }

    public TaskBaseline9Cost Baseline9Cost
    {
        get { return _Baseline9Cost; }
        set { updateFields(_Baseline9Cost, value); _Baseline9Cost = value; }
    }

    public TaskBaseline9Duration Baseline9Duration
    {
        get { return _Baseline9Duration; }
        set { updateFields(_Baseline9Duration, value); _Baseline9Duration = value; }
    }

    public TaskBaseline9FinishDate Baseline9FinishDate
    {
        get { return _Baseline9FinishDate; }
        set { updateFields(_Baseline9FinishDate, value); _Baseline9FinishDate = value; }
    }

    public TaskBaseline9StartDate Baseline9StartDate
    {
        get { return _Baseline9StartDate; }
        set { updateFields(_Baseline9StartDate, value); _Baseline9StartDate = value; }
    }

    public TaskBaseline9Work Baseline9Work
    {
        get { return _Baseline9Work; }
        set { updateFields(_Baseline9Work, value); _Baseline9Work = value; }
    }

    /// <summary>
    /// Baseline10 is the highest numbered baseline. With the unnumbered one that makes eleven
    /// baselines and 57 baseline properties in all.
    /// </summary>
    public TaskBaseline10Cost Baseline10Cost
    {
        get { return _Baseline10Cost; }
        set { updateFields(_Baseline10Cost, value); _Baseline10Cost = value; }
    }

    public TaskBaseline10Duration Baseline10Duration
    {
        get { return _Baseline10Duration; }
        set { updateFields(_Baseline10Duration, value); _Baseline10Duration = value; }
    }

    public TaskBaseline10FinishDate Baseline10FinishDate
    {
        get { return _Baseline10FinishDate; }
        set { updateFields(_Baseline10FinishDate, value); _Baseline10FinishDate = value; }
    }

    public TaskBaseline10StartDate Baseline10StartDate
    {
        get { return _Baseline10StartDate; }
        set { updateFields(_Baseline10StartDate, value); _Baseline10StartDate = value; }
    }

    public TaskBaseline10Work Baseline10Work
    {
        get { return _Baseline10Work; }
        set { updateFields(_Baseline10Work, value); _Baseline10Work = value; }
    }

    public TaskBCWP BCWP
    {
        get { return _BCWP; }
        set { updateFields(_BCWP, value); _BCWP = value; }
    }

    public TaskBCWS BCWS
    {
        get { return _BCWS; }
        set { updateFields(_BCWS, value); _BCWS = value; }
    }

    /// <summary>
    /// BudgetCost and BudgetWork are tracked like the other fields. Setting either one does not
    /// affect Cost or Work.
    /// </summary>
    public TaskBudgetCost BudgetCost
    {
        get { return _BudgetCost; }
        set { updateFields(_BudgetCost, value); _BudgetCost = value; }
    }

    public TaskBudgetWork BudgetWork
    {
        get { return _BudgetWork; }
        set { updateFields(_BudgetWork, value); _BudgetWork = value; }
    }

    /// <summary>
    /// Calendar holds its own TaskCalendar object. The class does not link it to
    /// IgnoreResourceCalendar, which is a separate tracked field set independently.
    /// </summary>
    public TaskCalendar Calendar
    {
        get { return _Calendar; }
        set { updateFields(_Calendar, value); _Calendar = value; }
    }

    /// <summary>
    /// Unlike Fields, this getter does not create an empty set. Code walking the task tree must
    /// check ChildTasks for null on tasks that were never given one.
    /// </summary>
    public Set<Task> ChildTasks
    {
        get { return _ChildTasks; }
        // Replacing the set is a plain store, so nothing else in this class reacts. Fields is
        // unchanged, and Parent on the children is not updated.
        set { _ChildTasks = value; }
    }

    /// <summary>
    /// Constraint and DeadlineDate are separate slots, and neither setter reads or checks the
    /// other.
    /// </summary>
    public TaskConstraint Constraint
    {
        get { return _Constraint; }
        set { updateFields(_Constraint, value); _Constraint = value; }
    }

    public TaskContact Contact
    {
        get { return _Contact; }
        set { updateFields(_Contact, value); _Contact = value; }
    }

    /// <summary>
    /// The unnumbered Cost is its own type, separate from Cost1 to Cost10 below. It is not one
    /// element of that numbered run and does not share a slot with Cost1.
    /// </summary>
    public TaskCost Cost
    {
        get { return _Cost; }
        set { updateFields(_Cost, value); _Cost = value; }
    }

    /// <summary>
    /// Cost1 to Cost10 are ten independent slots. The numbering exists only in the type and
    /// property names, so there is no index-based access and a loop over them has to name each
    /// property.
    /// </summary>
    public TaskCost1 Cost1
    {
        get { return _Cost1; }
        set { updateFields(_Cost1, value); _Cost1 = value; }
    }

    public TaskCost2 Cost2
    {
        get { return _Cost2; }
        set { updateFields(_Cost2, value); _Cost2 = value; }
    }

    public TaskCost3 Cost3
    {
        get { return _Cost3; }
        set { updateFields(_Cost3, value); _Cost3 = value; }
    }

    public TaskCost4 Cost4
    {
        get { return _Cost4; }
        set { updateFields(_Cost4, value); _Cost4 = value; }
    }

    public TaskCost5 Cost5
    {
        get { return _Cost5; }
        set { updateFields(_Cost5, value); _Cost5 = value; }
    }

    public TaskCost6 Cost6
    {
        get { return _Cost6; }
        set { updateFields(_Cost6, value); _Cost6 = value; }
    }

    public TaskCost7 Cost7
    {
        get { return _Cost7; }
        set { updateFields(_Cost7, value); _Cost7 = value; }
    }

    public TaskCost8 Cost8
    {
        get { return _Cost8; }
        set { updateFields(_Cost8, value); _Cost8 = value; }
    }

    public TaskCost9 Cost9
    {
        get { return _Cost9; }
        set { updateFields(_Cost9, value); _Cost9 = value; }
    }

    public TaskCost10 Cost10
    {
        get { return _Cost10; }
        set { updateFields(_Cost10, value); _Cost10 = value; }
    }

    /// <summary>
    /// CostVariance, DurationVariance, FinishVariance, StartVariance and WorkVariance are stored as
    /// given. The class does not compute them from the baseline and current values.
    /// </summary>
    public TaskCostVariance CostVariance
    {
        get { return _CostVariance; }
        set { updateFields(_CostVariance, value); _CostVariance = value; }
    }

    public TaskCreatedDate CreatedDate
    {
        get { return _CreatedDate; }
        set { updateFields(_CreatedDate, value); _CreatedDate = value; }
    }

    /// <summary>
    /// Date1 to Date10 are ten more independent slots. They sit apart from StartDate1 to
    /// StartDate10 and FinishDate1 to FinishDate10, and setting one never changes the others.
    /// </summary>
    public TaskDate1 Date1
    {
        get { return _Date1; }
        set { updateFields(_Date1, value); _Date1 = value; }
    }

    public TaskDate2 Date2
    {
        get { return _Date2; }
        set { updateFields(_Date2, value); _Date2 = value; }
    }

    public TaskDate3 Date3
    {
        get { return _Date3; }
        set { updateFields(_Date3, value); _Date3 = value; }
    }

    public TaskDate4 Date4
    {
        get { return _Date4; }
        set { updateFields(_Date4, value); _Date4 = value; }
    }

    public TaskDate5 Date5
    {
        get { return _Date5; }
        set { updateFields(_Date5, value); _Date5 = value; }
    }

    public TaskDate6 Date6
    {
        get { return _Date6; }
        set { updateFields(_Date6, value); _Date6 = value; }
    }

    public TaskDate7 Date7
    {
        get { return _Date7; }
        set { updateFields(_Date7, value); _Date7 = value; }
    }

    public TaskDate8 Date8
    {
        get { return _Date8; }
        set { updateFields(_Date8, value); _Date8 = value; }
    }

    public TaskDate9 Date9
    {
        get { return _Date9; }
        set { updateFields(_Date9, value); _Date9 = value; }
    }

    public TaskDate10 Date10
    {
        get { return _Date10; }
        set { updateFields(_Date10, value); _Date10 = value; }
    }

    public TaskDeadlineDate DeadlineDate
    {
        get { return _DeadlineDate; }
        set { updateFields(_DeadlineDate, value); _DeadlineDate = value; }
    }

    /// <summary>
    /// Duration, RemainingDuration and ActualDuration are independent, so assigning
    /// RemainingDuration does not adjust Duration or ActualDuration.
    /// </summary>
    public TaskDuration Duration
    {
        get { return _Duration; }
        set { updateFields(_Duration, value); _Duration = value; }
    }

    public TaskDurationVariance DurationVariance
    {
        get { return _DurationVariance; }
        set { updateFields(_DurationVariance, value); _DurationVariance = value; }
    }

    /// <summary>
    /// Duration1 to Duration10 are ten separate slots alongside the unnumbered Duration. That gives
    /// eleven duration properties before counting the baseline and variance ones.
    /// </summary>
    public TaskDuration1 Duration1
    {
        get { return _Duration1; }
        set { updateFields(_Duration1, value); _Duration1 = value; }
    }

    public TaskDuration2 Duration2
    {
        get { return _Duration2; }
        set { updateFields(_Duration2, value); _Duration2 = value; }
    }

    public TaskDuration3 Duration3
    {
        get { return _Duration3; }
        set { updateFields(_Duration3, value); _Duration3 = value; }
    }

    public TaskDuration4 Duration4
    {
        get { return _Duration4; }
        set { updateFields(_Duration4, value); _Duration4 = value; }
    }

    public TaskDuration5 Duration5
    {
        get { return _Duration5; }
        set { updateFields(_Duration5, value); _Duration5 = value; }
    }

    public TaskDuration6 Duration6
    {
        get { return _Duration6; }
        set { updateFields(_Duration6, value); _Duration6 = value; }
    }

    public TaskDuration7 Duration7
    {
        get { return _Duration7; }
        set { updateFields(_Duration7, value); _Duration7 = value; }
    }

    public TaskDuration8 Duration8
    {
        get { return _Duration8; }
        set { updateFields(_Duration8, value); _Duration8 = value; }
    }

    public TaskDuration9 Duration9
    {
        get { return _Duration9; }
        set { updateFields(_Duration9, value); _Duration9 = value; }
    }

    public TaskDuration10 Duration10
    {
        get { return _Duration10; }
        set { updateFields(_Duration10, value); _Duration10 = value; }
    }

    /// <summary>
    /// EarlyStartDate, EarlyFinishDate, LateStartDate and LateFinishDate are stored as assigned.
    /// Nothing in this class fills them in or checks how early dates relate to late ones.
    /// </summary>
    public TaskEarlyFinishDate EarlyFinishDate
    {
        get { return _EarlyFinishDate; }
        set { updateFields(_EarlyFinishDate, value); _EarlyFinishDate = value; }
    }

    public TaskEarlyStartDate EarlyStartDate
    {
        get { return _EarlyStartDate; }
        set { updateFields(_EarlyStartDate, value); _EarlyStartDate = value; }
    }

    public TaskEarnedValueMethod EarnedValueMethod
    {
        get { return _EarnedValueMethod; }
        set { updateFields(_EarnedValueMethod, value); _EarnedValueMethod = value; }
    }

    /// <summary>
    /// FinishDate is separate from ActualFinishDate, BaselineFinishDate, EarlyFinishDate,
    /// LateFinishDate, PreleveledFinishDate and FinishDate1 to FinishDate10. Assigning it changes
    /// only its own slot and its own member of Fields.
    /// </summary>
    public TaskFinishDate FinishDate
    {
        get { return _FinishDate; }
        set { updateFields(_FinishDate, value); _FinishDate = value; }
    }

    /// <summary>
    /// FinishSlack, StartSlack, FreeSlack and TotalSlack are four independent slots, and none of
    /// them is derived from the dates.
    /// </summary>
    public TaskFinishSlack FinishSlack
    {
        get { return _FinishSlack; }
        set { updateFields(_FinishSlack, value); _FinishSlack = value; }
    }

    public TaskFinishVariance FinishVariance
    {
        get { return _FinishVariance; }
        set { updateFields(_FinishVariance, value); _FinishVariance = value; }
    }

    /// <summary>
    /// FinishDate1 to FinishDate10 line up by number with StartDate1 to StartDate10, but nothing
    /// pairs them. Setting FinishDate4 does not check or change StartDate4.
    /// </summary>
    public TaskFinishDate1 FinishDate1
    {
        get { return _FinishDate1; }
        set { updateFields(_FinishDate1, value); _FinishDate1 = value; }
    }

    public TaskFinishDate2 FinishDate2
    {
        get { return _FinishDate2; }
        set { updateFields(_FinishDate2, value); _FinishDate2 = value; }
    }

    public TaskFinishDate3 FinishDate3
    {
        get { return _FinishDate3; }
        set { updateFields(_FinishDate3, value); _FinishDate3 = value; }
    }

    public TaskFinishDate4 FinishDate4
    {
        get { return _FinishDate4; }
        set { updateFields(_FinishDate4, value); _FinishDate4 = value; }
    }

    public TaskFinishDate5 FinishDate5
    {
        get { return _FinishDate5; }
        set { updateFields(_FinishDate5, value); _FinishDate5 = value; }
    }

    public TaskFinishDate6 FinishDate6
    {
        get { return _FinishDate6; }
        set { updateFields(_FinishDate6, value); _FinishDate6 = value; }
    }

    public TaskFinishDate7 FinishDate7
    {
        get { return _FinishDate7; }
        set { updateFields(_FinishDate7, value); _FinishDate7 = value; }
    }

    public TaskFinishDate8 FinishDate8
    {
        get { return _FinishDate8; }
        set { updateFields(_FinishDate8, value); _FinishDate8 = value; }
    }

    public TaskFinishDate9 FinishDate9
    {
        get { return _FinishDate9; }
        set { updateFields(_FinishDate9, value); _FinishDate9 = value; }
    }

    public TaskFinishDate10 FinishDate10
    {
        get { return _FinishDate10; }
        set { updateFields(_FinishDate10, value); _FinishDate10 = value; }
    }

    /// <summary>
    /// FixedCost and BaselineFixedCost are different types in different slots, so assigning one
    /// does not copy to the other. The same holds for FixedCostAccrual and
    /// BaselineFixedCostAccrual.
    /// </summary>
    public TaskFixedCost FixedCost
    {
        get { return _FixedCost; }
        set { updateFields(_FixedCost, value); _FixedCost = value; }
    }

    public TaskFixedCostAccrual FixedCostAccrual
    {
        get { return _FixedCostAccrual; }
        set { updateFields(_FixedCostAccrual, value); _FixedCostAccrual = value; }
    }

    /// <summary>
    /// Flag1 to Flag20 give twenty slots, the widest numbered run after Text1 to Text30. A flag
    /// that was never assigned has no object at all and contributes nothing to Fields.
    /// </summary>
    public TaskFlag1 Flag1
    {
        get { return _Flag1; }
        set { updateFields(_Flag1, value); _Flag1 = value; }
    }

    public TaskFlag2 Flag2
    {
        get { return _Flag2; }
        set { updateFields(_Flag2, value); _Flag2 = value; }
    }

    public TaskFlag3 Flag3
    {
        get { return _Flag3; }
        set { updateFields(_Flag3, value); _Flag3 = value; }
    }

    public TaskFlag4 Flag4
    {
        get { return _Flag4; }
        set { updateFields(_Flag4, value); _Flag4 = value; }
    }

    public TaskFlag5 Flag5
    {
        get { return _Flag5; }
        set { updateFields(_Flag5, value); _Flag5 = value; }
    }

    public TaskFlag6 Flag6
    {
        get { return _Flag6; }
        set { updateFields(_Flag6, value); _Flag6 = value; }
    }

    public TaskFlag7 Flag7
    {
        get { return _Flag7; }
        set { updateFields(_Flag7, value); _Flag7 = value; }
    }

    public TaskFlag8 Flag8
    {
        get { return _Flag8; }
        set { updateFields(_Flag8, value); _Flag8 = value; }
    }

    public TaskFlag9 Flag9
    {
        get { return _Flag9; }
        set { updateFields(_Flag9, value); _Flag9 = value; }
    }

    public TaskFlag10 Flag10
    {
        get { return _Flag10; }
        set { updateFields(_Flag10, value); _Flag10 = value; }
    }

    public TaskFlag11 Flag11
    {
        get { return _Flag11; }
        set { updateFields(_Flag11, value); _Flag11 = value; }
    }

    public TaskFlag12 Flag12
    {
        get { return _Flag12; }
        set { updateFields(_Flag12, value); _Flag12 = value; }
    }

    public TaskFlag13 Flag13
    {
        get { return _Flag13; }
        set { updateFields(_Flag13, value); _Flag13 = value; }
    }

    public TaskFlag14 Flag14
    {
        get { return _Flag14; }
        set { updateFields(_Flag14, value); _Flag14 = value; }
    }

    public TaskFlag15 Flag15
    {
        get { return _Flag15; }
        set { updateFields(_Flag15, value); _Flag15 = value; }
    }

    public TaskFlag16 Flag16
    {
        get { return _Flag16; }
        set { updateFields(_Flag16, value); _Flag16 = value; }
    }

    public TaskFlag17 Flag17
    {
        get { return _Flag17; }
        set { updateFields(_Flag17, value); _Flag17 = value; }
    }

    public TaskFlag18 Flag18
    {
        get { return _Flag18; }
        set { updateFields(_Flag18, value); _Flag18 = value; }
    }

    public TaskFlag19 Flag19
    {
        get { return _Flag19; }
        set { updateFields(_Flag19, value); _Flag19 = value; }
    }

    public TaskFlag20 Flag20
    {
        get { return _Flag20; }
        set { updateFields(_Flag20, value); _Flag20 = value; }
    }

    public TaskFreeSlack FreeSlack
    {
        get { return _FreeSlack; }
        set { updateFields(_FreeSlack, value); _FreeSlack = value; }
    }

    /// <summary>
    /// GUID, ID and UniqueID are three separate slots. Nothing here generates a GUID or checks that
    /// IDs differ between tasks, so uniqueness rests with whoever assigns them.
    /// </summary>
    public TaskGUID GUID
    {
        get { return _GUID; }
        set { updateFields(_GUID, value); _GUID = value; }
    }

    public TaskID ID
    {
        get { return _ID; }
        set { updateFields(_ID, value); _ID = value; }
    }

    public TaskIgnoreResourceCalendar IgnoreResourceCalendar
    {
        get { return _IgnoreResourceCalendar; }
        set { updateFields(_IgnoreResourceCalendar, value); _IgnoreResourceCalendar = value; }
    }

    /// <summary>
    /// These two properties are declared after ID and IgnoreResourceCalendar, although their
    /// backing fields come before those. Member order has no effect on behaviour here, so either
    /// order works when adding new properties.
    /// </summary>
    public TaskHyperlinkAddress HyperlinkAddress
    {
        get { return _HyperlinkAddress; }
        set { updateFields(_HyperlinkAddress, value); _HyperlinkAddress = value; }
    }

    public TaskHyperlinkSubaddress HyperlinkSubaddress
    {
        get { return _HyperlinkSubaddress; }
        set { updateFields(_HyperlinkSubaddress, value); _HyperlinkSubaddress = value; }
    }

    /// <summary>
    /// The Is properties, IsCritical through IsSummary, are eleven separate slots. IsSummary is not
    /// derived from ChildTasks, so a task can hold children while IsSummary is unassigned.
    /// </summary>
    public TaskIsCritical IsCritical
    {
        get { return _IsCritical; }
        set { updateFields(_IsCritical, value); _IsCritical = value; }
    }

    public TaskIsEffortDriven IsEffortDriven
    {
        get { return _IsEffortDriven; }
        set { updateFields(_IsEffortDriven, value); _IsEffortDriven = value; }
    }

    public TaskIsEstimated IsEstimated
    {
        get { return _IsEstimated; }
        set { updateFields(_IsEstimated, value); _IsEstimated = value; }
    }

    public TaskIsExternal IsExternal
    {
        get { return _IsExternal; }
        set { updateFields(_IsExternal, value); _IsExternal = value; }
    }

    public TaskIsHideBar IsHideBar
    {
        get { return _IsHideBar; }
        set { updateFields(_IsHideBar, value); _IsHideBar = value; }
    }

    public TaskIsMarked IsMarked
    {
        get { return _IsMarked; }
        set { updateFields(_IsMarked, value); _IsMarked = value; }
    }

    public TaskIsMilestone IsMilestone
    {
        get { return _IsMilestone; }
        set { updateFields(_IsMilestone, value); _IsMilestone = value; }
    }

    public TaskIsRecurring IsRecurring
    {
        get { return _IsRecurring; }
        set { updateFields(_IsRecurring, value); _IsRecurring = value; }
    }

    public TaskIsRollup IsRollup
    {
        get { return _IsRollup; }
        set { updateFields(_IsRollup, value); _IsRollup = value; }
    }

    /// <summary>
    /// IsSubProject, SubProject, SubProjectPath and SubProjectReadOnly are four independent slots.
    /// Setting IsSubProject neither requires nor creates the others.
    /// </summary>
    public TaskIsSubProject IsSubProject
    {
        get { return _IsSubProject; }
        set { updateFields(_IsSubProject, value); _IsSubProject = value; }
    }

    public TaskIsSummary IsSummary
    {
        get { return _IsSummary; }
        set { updateFields(_IsSummary, value); _IsSummary = value; }
    }

    public TaskLateFinishDate LateFinishDate
    {
        get { return _LateFinishDate; }
        set { updateFields(_LateFinishDate, value); _LateFinishDate = value; }
    }

    public TaskLateStartDate LateStartDate
    {
        get { return _LateStartDate; }
        set { updateFields(_LateStartDate, value); _LateStartDate = value; }
    }

    /// <summary>
    /// LevelAssignments, LevelingCanSplit, LevelingDelay and the two Preleveled dates are stored
    /// without any leveling logic here. Each is simply one more tracked member of Fields.
    /// </summary>
    public TaskLevelAssignments LevelAssignments
    {
        get { return _LevelAssignments; }
        set { updateFields(_LevelAssignments, value); _LevelAssignments = value; }
    }

    public TaskLevelingCanSplit LevelingCanSplit
    {
        get { return _LevelingCanSplit; }
        set { updateFields(_LevelingCanSplit, value); _LevelingCanSplit = value; }
    }

    public TaskLevelingDelay LevelingDelay
    {
        get { return _LevelingDelay; }
        set { updateFields(_LevelingDelay, value); _LevelingDelay = value; }
    }

    /// <summary>
    /// Name wraps its value in a TaskName object, so setting a new name replaces the whole object
    /// in Fields. Changing data inside an already assigned TaskName, if that type allows it, never
    /// calls this setter; Fields keeps holding that same object.
    /// </summary>
    public TaskName Name
    {
        get { return _Name; }
        set { updateFields(_Name, value); _Name = value; }
    }

    public TaskNotes Notes
    {
        get { return _Notes; }
        set { updateFields(_Notes, value); _Notes = value; }
    }

    /// <summary>
    /// Number1 to Number20 are twenty independent slots with nothing shared between them. Like the
    /// other numbered runs, they can be reached only by name.
    /// </summary>
    public TaskNumber1 Number1
    {
        get { return _Number1; }
        set { updateFields(_Number1, value); _Number1 = value; }
    }

    public TaskNumber2 Number2
    {
        get { return _Number2; }
        set { updateFields(_Number2, value); _Number2 = value; }
    }

    public TaskNumber3 Number3
    {
        get { return _Number3; }
        set { updateFields(_Number3, value); _Number3 = value; }
    }

    public TaskNumber4 Number4
    {
        get { return _Number4; }
        set { updateFields(_Number4, value); _Number4 = value; }
    }

    public TaskNumber5 Number5
    {
        get { return _Number5; }
        set { updateFields(_Number5, value); _Number5 = value; }
    }

    public TaskNumber6 Number6
    {
        get { return _Number6; }
        set { updateFields(_Number6, value); _Number6 = value; }
    }

    public TaskNumber7 Number7
    {
        get { return _Number7; }
        set { updateFields(_Number7, value); _Number7 = value; }
    }

    public TaskNumber8 Number8
    {
        get { return _Number8; }
        set { updateFields(_Number8, value); _Number8 = value; }
    }

    public TaskNumber9 Number9
    {
        get { return _Number9; }
        set { updateFields(_Number9, value); _Number9 = value; }
    }

    public TaskNumber10 Number10
    {
        get { return _Number10; }
        set { updateFields(_Number10, value); _Number10 = value; }
    }

    public TaskNumber11 Number11
    {
        get { return _Number11; }
        set { updateFields(_Number11, value); _Number11 = value; }
    }

    public TaskNumber12 Number12
    {
        get { return _Number12; }
        set { updateFields(_Number12, value); _Number12 = value; }
    }

    public TaskNumber13 Number13
    {
        get { return _Number13; }
        set { updateFields(_Number13, value); _Number13 = value; }
    }

    public TaskNumber14 Number14
    {
        get { return _Number14; }
        set { updateFields(_Number14, value); _Number14 = value; }
    }

    public TaskNumber15 Number15
    {
        get { return _Number15; }
        set { updateFields(_Number15, value); _Number15 = value; }
    }

    public TaskNumber16 Number16
    {
        get { return _Number16; }
        set { updateFields(_Number16, value); _Number16 = value; }
    }

    public TaskNumber17 Number17
    {
        get { return _Number17; }
        set { updateFields(_Number17, value); _Number17 = value; }
    }

    public TaskNumber18 Number18
    {
        get { return _Number18; }
        set { updateFields(_Number18, value); _Number18 = value; }
    }

    public TaskNumber19 Number19
    {
        get { return _Number19; }
        set { updateFields(_Number19, value); _Number19 = value; }
    }

    public TaskNumber20 Number20
    {
        get { return _Number20; }
        set { updateFields(_Number20, value); _Number20 = value; }
    }

    /// <summary>
    /// OutlineCode1 to OutlineCode10 are unrelated to OutlineLevel and OutlineNumber. Assigning any
    /// of them does not recompute the others.
    /// </summary>
    public TaskOutlineCode1 OutlineCode1
    {
        get { return _OutlineCode1; }
        set { updateFields(_OutlineCode1, value); _OutlineCode1 = value; }
    }

    public TaskOutlineCode2 OutlineCode2
    {
        get { return _OutlineCode2; }
        set { updateFields(_OutlineCode2, value); _OutlineCode2 = value; }
    }

    public TaskOutlineCode3 OutlineCode3
    {
        get { return _OutlineCode3; }
        set { updateFields(_OutlineCode3, value); _OutlineCode3 = value; }
    }

    public TaskOutlineCode4 OutlineCode4
    {
        get { return _OutlineCode4; }
        set { updateFields(_OutlineCode4, value); _OutlineCode4 = value; }
    }

    public TaskOutlineCode5 OutlineCode5
    {
        get { return _OutlineCode5; }
        set { updateFields(_OutlineCode5, value); _OutlineCode5 = value; }
    }

    public TaskOutlineCode6 OutlineCode6
    {
        get { return _OutlineCode6; }
        set { updateFields(_OutlineCode6, value); _OutlineCode6 = value; }
    }

    public TaskOutlineCode7 OutlineCode7
    {
        get { return _OutlineCode7; }
        set { updateFields(_OutlineCode7, value); _OutlineCode7 = value; }
    }

    public TaskOutlineCode8 OutlineCode8
    {
        get { return _OutlineCode8; }
        set { updateFields(_OutlineCode8, value); _OutlineCode8 = value; }
    }

    public TaskOutlineCode9 OutlineCode9
    {
        get { return _OutlineCode9; }
        set { updateFields(_OutlineCode9, value); _OutlineCode9 = value; }
    }

    public TaskOutlineCode10 OutlineCode10
    {
        get { return _OutlineCode10; }
        set { updateFields(_OutlineCode10, value); _OutlineCode10 = value; }
    }

    /// <summary>
    /// OutlineLevel and OutlineNumber are not derived from Parent or ChildTasks. Moving a task in
    /// the hierarchy leaves both as they were until they are assigned again.
    /// </summary>
    public TaskOutlineLevel OutlineLevel
    {
        get { return _OutlineLevel; }
        set { updateFields(_OutlineLevel, value); _OutlineLevel = value; }
    }

    public TaskOutlineNumber OutlineNumber
    {
        get { return _OutlineNumber; }
        set { updateFields(_OutlineNumber, value); _OutlineNumber = value; }
    }

    public TaskOverallocated Overallocated
    {
        get { return _Overallocated; }
        set { updateFields(_Overallocated, value); _Overallocated = value; }
    }

    public TaskOvertimeCost OvertimeCost
    {
        get { return _OvertimeCost; }
        set { updateFields(_OvertimeCost, value); _OvertimeCost = value; }
    }

    public TaskOvertimeWork OvertimeWork
    {
        get { return _OvertimeWork; }
        set { updateFields(_OvertimeWork, value); _OvertimeWork = value; }
    }

    /// <summary>
    /// Parent holds a TaskParent object, not a Task, and it is counted in Fields while ChildTasks
    /// is not. Assigning it does not add this task to any other task's ChildTasks; the two
    /// directions are set separately.
    /// </summary>
    public TaskParent Parent
    {
        get { return _Parent; }
        set { updateFields(_Parent, value); _Parent = value; }
    }

    /// <summary>
    /// PercentComplete, PercentWorkComplete and PhysicalPercentComplete are three independent
    /// slots. Their setters do no range check on the assigned objects.
    /// </summary>
    public TaskPercentComplete PercentComplete
    {
        get { return _PercentComplete; }
        set { updateFields(_PercentComplete, value); _PercentComplete = value; }
    }

    public TaskPercentWorkComplete PercentWorkComplete
    {
        get { return _PercentWorkComplete; }
        set { updateFields(_PercentWorkComplete, value); _PercentWorkComplete = value; }
    }

    public TaskPhysicalPercentComplete PhysicalPercentComplete
    {
        get { return _PhysicalPercentComplete; }
        set { updateFields(_PhysicalPercentComplete, value); _PhysicalPercentComplete = value; }
    }

    /// <summary>
    /// Predecessors is one TaskPredecessors object per task. Assigning a new one replaces the whole
    /// object in its slot and in Fields rather than merging with the old one.
    /// </summary>
    public TaskPredecessors Predecessors
    {
        get { return _Predecessors; }
        set { updateFields(_Predecessors, value); _Predecessors = value; }
    }

    public TaskPreleveledFinishDate PreleveledFinishDate
    {
        get { return _PreleveledFinishDate; }
        set { updateFields(_PreleveledFinishDate, value); _PreleveledFinishDate = value; }
    }

    public TaskPreleveledStartDate PreleveledStartDate
    {
        get { return _PreleveledStartDate; }
        set { updateFields(_PreleveledStartDate, value); _PreleveledStartDate = value; }
    }

    public TaskPriority Priority
    {
        get { return _Priority; }
        set { updateFields(_Priority, value); _Priority = value; }
    }

    public TaskProject Project
    {
        get { return _Project; }
        // Project is stored with a plain assignment, so replacing it changes neither Fields nor
        // any other slot. A project object therefore never appears when callers enumerate Fields.
        set { _Project = value; }
    }

    /// <summary>
    /// RemainingCost, RemainingDuration and RemainingWork are not computed from Cost, Duration,
    /// Work or their Actual counterparts. Each holds only what was assigned.
    /// </summary>
    public TaskRemainingCost RemainingCost
    {
        get { return _RemainingCost; }
        set { updateFields(_RemainingCost, value); _RemainingCost = value; }
    }

    public TaskRemainingDuration RemainingDuration
    {
        get { return _RemainingDuration; }
        set { updateFields(_RemainingDuration, value); _RemainingDuration = value; }
    }

    public TaskRemainingWork RemainingWork
    {
        get { return _RemainingWork; }
        set { updateFields(_RemainingWork, value); _RemainingWork = value; }
    }

    /// <summary>
    /// ResumeDate and StopDate are independent slots. Neither setter compares them with StartDate
    /// or FinishDate.
    /// </summary>
    public TaskResumeDate ResumeDate
    {
        get { return _ResumeDate; }
        set { updateFields(_ResumeDate, value); _ResumeDate = value; }
    }

    /// <summary>
    /// StartDate is separate from the numbered and the Actual, Baseline, Early, Late and Preleveled
    /// start properties. The setter does not compare it with FinishDate, so a start later than the
    /// finish is stored as given.
    /// </summary>
    public TaskStartDate StartDate
    {
        get { return _StartDate; }
        set { updateFields(_StartDate, value); _StartDate = value; }
    }

    /// <summary>
    /// StartDate1 to StartDate10 are ten numbered start slots, each its own type. Assigning null to
    /// StartDate7, for instance, takes only the StartDate7 object out of Fields.
    /// </summary>
    public TaskStartDate1 StartDate1
    {
        get { return _StartDate1; }
        set { updateFields(_StartDate1, value); _StartDate1 = value; }
    }

    public TaskStartDate2 StartDate2
    {
        get { return _StartDate2; }
        set { updateFields(_StartDate2, value); _StartDate2 = value; }
    }

    public TaskStartDate3 StartDate3
    {
        get { return _StartDate3; }
        set { updateFields(_StartDate3, value); _StartDate3 = value; }
    }

    public TaskStartDate4 StartDate4
    {
        get { return _StartDate4; }
        set { updateFields(_StartDate4, value); _StartDate4 = value; }
    }

    public TaskStartDate5 StartDate5
    {
        get { return _StartDate5; }
        set { updateFields(_StartDate5, value); _StartDate5 = value; }
    }

    public TaskStartDate6 StartDate6
    {
        get { return _StartDate6; }
        set { updateFields(_StartDate6, value); _StartDate6 = value; }
    }

    public TaskStartDate7 StartDate7
    {
        get { return _StartDate7; }
        set { updateFields(_StartDate7, value); _StartDate7 = value; }
    }

    public TaskStartDate8 StartDate8
    {
        get { return _StartDate8; }
        set { updateFields(_StartDate8, value); _StartDate8 = value; }
    }

    public TaskStartDate9 StartDate9
    {
        get { return _StartDate9; }
        set { updateFields(_StartDate9, value); _StartDate9 = value; }
    }

    public TaskStartDate10 StartDate10
    {
        get { return _StartDate10; }
        set { updateFields(_StartDate10, value); _StartDate10 = value; }
    }

    public TaskStartSlack StartSlack
    {
        get { return _StartSlack; }
        set { updateFields(_StartSlack, value); _StartSlack = value; }
    }

    public TaskStartVariance StartVariance
    {
        get { return _StartVariance; }
        set { updateFields(_StartVariance, value); _StartVariance = value; }
    }

    public TaskStopDate StopDate
    {
        get { return _StopDate; }
        set { updateFields(_StopDate, value); _StopDate = value; }
    }

    public TaskSubProject SubProject
    {
        get { return _SubProject; }
        set { updateFields(_SubProject, value); _SubProject = value; }
    }

    public TaskSubProjectPath SubProjectPath
    {
        get { return _SubProjectPath; }
        set { updateFields(_SubProjectPath, value); _SubProjectPath = value; }
    }

    public TaskSubProjectReadOnly SubProjectReadOnly
    {
        get { return _SubProjectReadOnly; }
        set { updateFields(_SubProjectReadOnly, value); _SubProjectReadOnly = value; }
    }

    /// <summary>
    /// Successors is set independently of Predecessors on this and every other task. Each setter
    /// touches only its own slot, so agreement between the two across tasks is up to whoever
    /// assigns them.
    /// </summary>
    public TaskSuccessors Successors
    {
        get { return _Successors; }
        set { updateFields(_Successors, value); _Successors = value; }
    }

    /// <summary>
    /// Text1 to Text30 are the longest numbered run, with thirty slots. Filling all of them adds
    /// thirty members to Fields, one per property.
    /// </summary>
    public TaskText1 Text1
    {
        get { return _Text1; }
        set { updateFields(_Text1, value); _Text1 = value; }
    }

    public TaskText2 Text2
    {
        get { return _Text2; }
        set { updateFields(_Text2, value); _Text2 = value; }
    }

    public TaskText3 Text3
    {
        get { return _Text3; }
        set { updateFields(_Text3, value); _Text3 = value; }
    }

    public TaskText4 Text4
    {
        get { return _Text4; }
        set { updateFields(_Text4, value); _Text4 = value; }
    }

    public TaskText5 Text5
    {
        get { return _Text5; }
        set { updateFields(_Text5, value); _Text5 = value; }
    }

    public TaskText6 Text6
    {
        get { return _Text6; }
        set { updateFields(_Text6, value); _Text6 = value; }
    }

    public TaskText7 Text7
    {
        get { return _Text7; }
        set { updateFields(_Text7, value); _Text7 = value; }
    }

    public TaskText8 Text8
    {
        get { return _Text8; }
        set { updateFields(_Text8, value); _Text8 = value; }
    }

    public TaskText9 Text9
    {
        get { return _Text9; }
        set { updateFields(_Text9, value); _Text9 = value; }
    }

    public TaskText10 Text10
    {
        get { return _Text10; }
        set { updateFields(_Text10, value); _Text10 = value; }
    }

    public TaskText11 Text11
    {
        get { return _Text11; }
        set { updateFields(_Text11, value); _Text11 = value; }
    }

    public TaskText12 Text12
    {
        get { return _Text12; }
        set { updateFields(_Text12, value); _Text12 = value; }
    }

    public TaskText13 Text13
    {
        get { return _Text13; }
        set { updateFields(_Text13, value); _Text13 = value; }
    }

    public TaskText14 Text14
    {
        get { return _Text14; }
        set { updateFields(_Text14, value); _Text14 = value; }
    }

    public TaskText15 Text15
    {
        get { return _Text15; }
        set { updateFields(_Text15, value); _Text15 = value; }
    }

    public TaskText16 Text16
    {
        get { return _Text16; }
        set { updateFields(_Text16, value); _Text16 = value; }
    }

    public TaskText17 Text17
    {
        get { return _Text17; }
        set { updateFields(_Text17, value); _Text17 = value; }
    }

    public TaskText18 Text18
    {
        get { return _Text18; }
        set { updateFields(_Text18, value); _Text18 = value; }
    }

    public TaskText19 Text19
    {
        get { return _Text19; }
        set { updateFields(_Text19, value); _Text19 = value; }
    }

    public TaskText20 Text20
    {
        get { return _Text20; }
        set { updateFields(_Text20, value); _Text20 = value; }
    }

    public TaskText21 Text21
    {
        get { return _Text21; }
        set { updateFields(_Text21, value); _Text21 = value; }
    }

    public TaskText22 Text22
    {
        get { return _Text22; }
        set { updateFields(_Text22, value); _Text22 = value; }
    }

    public TaskText23 Text23
    {
        get { return _Text23; }
        set { updateFields(_Text23, value); _Text23 = value; }
    }

    public TaskText24 Text24
    {
        get { return _Text24; }
        set { updateFields(_Text24, value); _Text24 = value; }
    }

    public TaskText25 Text25
    {
        get { return _Text25; }
        set { updateFields(_Text25, value); _Text25 = value; }
    }

    public TaskText26 Text26
    {
        get { return _Text26; }
        set { updateFields(_Text26, value); _Text26 = value; }
    }

    public TaskText27 Text27
    {
        get { return _Text27; }
        set { updateFields(_Text27, value); _Text27 = value; }
    }

    public TaskText28 Text28
    {
        get { return _Text28; }
        set { updateFields(_Text28, value); _Text28 = value; }
    }

    public TaskText29 Text29
    {
        get { return _Text29; }
        set { updateFields(_Text29, value); _Text29 = value; }
    }

    public TaskText30 Text30
    {
        get { return _Text30; }
        set { updateFields(_Text30, value); _Text30 = value; }
    }

    public TaskTotalSlack TotalSlack
    {
        get { return _TotalSlack; }
        set { updateFields(_TotalSlack, value); _TotalSlack = value; }
    }

    /// <summary>
    /// Type is a TaskType slot like any other. Nothing in this class reads it to decide how
    /// Duration, Work or Assignments are stored.
    /// </summary>
    public TaskType Type
    {
        get { return _Type; }
        set { updateFields(_Type, value); _Type = value; }
    }

    /// <summary>
    /// UniqueID goes through updateFields, so reassigning it swaps the stored TaskUniqueID in
    /// Fields. Nothing in this class indexes tasks by it, so changing it affects only this task.
    /// </summary>
    public TaskUniqueID UniqueID
    {
        get { return _UniqueID; }
        set { updateFields(_UniqueID, value); _UniqueID = value; }
    }

    public TaskWBSCode WBSCode
    {
        get { return _WBSCode; }
        set { updateFields(_WBSCode, value); _WBSCode = value; }
    }

    /// <summary>
    /// Work, ActualWork, RemainingWork, OvertimeWork, ActualOvertimeWork and BudgetWork are six
    /// separate slots. The class does not check whether any of them add up.
    /// </summary>
    public TaskWork Work
    {
        get { return _Work; }
        set { updateFields(_Work, value); _Work = value; }
    }

    /// <summary>
    /// WorkVariance is the last tracked property. Any field added later needs its own backing field
    /// and a setter of this same two-step form before it will appear in Fields.
    /// </summary>
    public TaskWorkVariance WorkVariance
    {
        get { return _WorkVariance; }
        set { updateFields(_WorkVariance, value); _WorkVariance = value; }
    }

}
#endregion // Fields
