/*
 * Declares the enumerations shared by criteria, scoring and scheduling code: comparison operators,
 * field identifiers, input and sub-types, constraint and accrual kinds, duration units and grading
 * styles. No member has an explicit value, so each takes its zero-based position, and the first
 * member of each enum is what an unassigned field or default(T) yields. Reordering or inserting
 * members shifts the numbers of all later ones, which changes the meaning of any value stored or
 * cast as an integer.
 */
using System;

namespace GALDEVIOCommon
{
    public enum CriteriaSubType
    {
        /// <summary>
        /// NotSet is 0, so a CriteriaSubType that has never been assigned reads as NotSet.
        /// </summary>
        NotSet,
        Between,
        /// <summary>
        /// The input's value counts working days.
        /// </summary>
        WorkingDay
    }

    public enum ConstraintType
    {
        /// <summary>
        /// Unknown is 0, the value of an unassigned ConstraintType; the other members are kept as
        /// short codes.
        /// </summary>
        Unknown,
        ALAP,
        ASAP,
        FNET,
        FNLT,
        MFO,
        MSO,
        SNET,
        SNLT
    }

    public enum AndOROperator
    {
        And,
        Or
    }

    public enum AccrueAt
    {
        /// <summary>
        /// Unknown is 0, so default(AccrueAt) is Unknown rather than Start.
        /// </summary>
        Unknown,
        Start,
        Prorated,
        End
    }

    public enum ComparisonOperator
    {
        /// <summary>
        /// The first six members match CriteriaOperatorType by name and number (GreaterThan 0
        /// through NotEqual 5), so an integer cast between the two keeps those meanings; Contains
        /// (6), DoesNotContain (7) and ContainsExactly (8) have no counterpart there and fall
        /// outside its defined range.
        /// </summary>
        GreaterThan,
        GreaterThanOrEqualTo,
        LessThan,
        LessThanOrEqualTo,
        EqualTo,
        NotEqual,
        Contains,
        DoesNotContain,
        ContainsExactly
    }

    public enum CriteriaFieldDesignation
    {
        /// <summary>
        /// ProjectFile is 0 and therefore the designation of a default-constructed
        /// CriteriaFieldDefinition.
        /// </summary>
        ProjectFile,
        UserDefined
    }

    [Serializable]
    public enum CriteriaInputType
    {
        /// <summary>
        /// Integer is 0, the input type of a default-constructed CriteriaInput or
        /// CriteriaFieldDefinition.
        /// </summary>
        Integer,
        Boolean,
        DateTime,
        Double,
        String,
        Operator,
        Field
    }

    public enum CriteriaOperatorType
    {
        GreaterThan,
        GreaterThanOrEqualTo,
        LessThan,
        LessThanOrEqualTo,
        EqualTo,
        NotEqual
    }

    public enum DurationEvaluator
    {
        /// <summary>
        /// Numbers differ from ComparisonOperator: LessThan is 1 here but 2 there, and EqualTo is 2
        /// here but 4 there, so a direct cast between them turns LessThan into
        /// GreaterThanOrEqualTo; convert by name instead.
        /// </summary>
        GreaterThan,
        LessThan,
        EqualTo
    }

    public enum DurationUnits
    {
        /// <summary>
        /// Values rise from Minutes (0) to Years (5) in the order listed.
        /// </summary>
        Minutes,
        Hours,
        Days,
        Weeks,
        Months,
        Years
    }

    public enum CriteriaFieldType
    {
        /// <summary>
        /// ACWP is 0 and each following member adds one, so Custom is 222, StrippedUniqueID 223 and
        /// BelrovelEVME01TaskField 224.
        /// </summary>
        ACWP,
        BCWP,
        BCWS,
        Cost1,
        Cost2,
        Cost3,
        Cost4,
        Cost5,
        Cost6,
        Cost7,
        Cost8,
        Cost9,
        Cost10,
        ActualCost,
        ActualDuration,
        ActualFinish,
        ActualOvertimeCost,
        ActualOvertimeWork,
        ActualStart,
        ActualWork,
        BaselineCost,
        BaselineDuration,
        BaselineDurationEstimated,
        BaselineFinish,
        BaselineStart,
        BaselineWork,
        ConstraintType,
        BestCaseDuration,
        WorstCaseDuration,
        MostLikelyCaseDuration,
        Cost,
        CostVariance,
        Created,
        Critical,
        Date1,
        Date2,
        Date3,
        Date4,
        Date5,
        Date6,
        Date7,
        Date8,
        Date9,
        Date10,
        Duration,
        Duration1,
        Duration2,
        Duration3,
        Duration4,
        Duration5,
        Duration6,
        Duration7,
        Duration8,
        Duration9,
        Duration10,
        DurationEstimated1,
        DurationEstimated2,
        DurationEstimated3,
        DurationEstimated4,
        DurationEstimated5,
        DurationEstimated6,
        DurationEstimated7,
        DurationEstimated8,
        DurationEstimated9,
        DurationEstimated10,
        DurationVariance,
        EarlyFinish,
        EarlyStart,
        Finish,
        Finish1,
        Finish2,
        Finish3,
        Finish4,
        Finish5,
        Finish6,
        Finish7,
        Finish8,
        Finish9,
        Finish10,
        FinishSlack,
        FinishVariance,
        Flag1,
        Flag2,
        Flag3,
        Flag4,
        Flag5,
        Flag6,
        Flag7,
        Flag8,
        Flag9,
        Flag10,
        Flag11,
        Flag12,
        Flag13,
        Flag14,
        Flag15,
        Flag16,
        Flag17,
        Flag18,
        Flag19,
        Flag20,
        FreeSlack,
        ID,
        LateFinish,
        LateStart,
        LevelIndividualAssignments,
        LevelingCanSplit,
        LevelingDelay,
        LinkedFields,
        Marked,
        Milestone,
        Name,
        Notes,
        Number1,
        Number2,
        Number3,
        Number4,
        Number5,
        Number6,
        Number7,
        Number8,
        Number9,
        Number10,
        Number11,
        Number12,
        Number13,
        Number14,
        Number15,
        Number16,
        Number17,
        Number18,
        Number19,
        Number20,
        OutlineCode1,
        OutlineCode2,
        OutlineCode3,
        OutlineCode4,
        OutlineCode5,
        OutlineCode6,
        OutlineCode7,
        OutlineCode8,
        OutlineCode9,
        OutlineCode10,
        OutlineNumber,
        OutlineLevel,
        Overallocated,
        OvertimeCost,
        OvertimeWork,
        Predecessors,
        PreleveledFinish,
        PreleveledStart,
        Priority,
        Project,
        Recurring,
        RegularWork,
        RemainingCost,
        RemainingDuration,
        RemainingOvertimeCost,
        RemainingOvertimeWork,
        RemainingWork,
        ResourceGroup,
        ResourceInitials,
        ResourceNames,
        Resume,
        Rollup,
        Start,
        Start1,
        Start2,
        Start3,
        Start4,
        Start5,
        Start6,
        Start7,
        Start8,
        Start9,
        Start10,
        StartSlack,
        StartVariance,
        Stop,
        Subproject,
        Successors,
        Summary,
        Text1,
        Text2,
        Text3,
        Text4,
        Text5,
        Text6,
        Text7,
        Text8,
        Text9,
        Text10,
        Text11,
        Text12,
        Text13,
        Text14,
        Text15,
        Text16,
        Text17,
        Text18,
        Text19,
        Text20,
        Text21,
        Text22,
        Text23,
        Text24,
        Text25,
        Text26,
        Text27,
        Text28,
        Text29,
        Text30,
        TotalSlack,
        UniqueID,
        UniqueIDPredecessors,
        UniqueIDSuccessors,
        VAC,
        WBS,
        WBSPredecessors,
        WBSSuccessors,
        Work,
        WorkVariance,
        Custom,
        /// <summary>
        /// The task's UniqueID without its project qualifier (IBelrovelTaskExtensions.StrippedUniqueID).
        /// </summary>
        StrippedUniqueID,
        /// <summary>
        /// Earned-value (MPM) fields that a provider maps to its own custom fields: EV method,
        /// performance import flags, EV percent complete, element type, WBS element, milestone
        /// weight and id, MPM milestone flag, BCWP entry flag, CAM and MPM EVM, each under the
        /// names the MPM criteria use.
        /// </summary>
        BelrovelEVME01TaskField,
        BelrovelEVME02TaskField,
        BelrovelEVME03TaskField,
        EVMethod,
        EVMethod_Text,
        EVPctComplete,
        EVPctComplete_Value,
        ElementType,
        ElementType_Text,
        Flag_97,
        Flag_98,
        GALDEVIO_MPM_EV_Method,
        GALDEVIO_MPM_EV_Pct_Complete,
        GALDEVIO_MPM_Element_Type,
        GALDEVIO_MPM_Import_Flag_1,
        GALDEVIO_MPM_Import_Flag_2,
        MPMEVM,
        MilestoneID_Number,
        Milestone_Weight,
        Performance_ApplyEvRule,
        Performance_EarnedManHours,
        Performance_MilestoneWeight,
        Performance_PercentComplete,
        Performance_PerformanceMethod,
        Performance_WbsElement,
        Responsible_CostAccountManager,
        SRAMElementTypeField,
        SRAMWBSElementField,
        WBSElement_Text,
        /// <summary>
        /// Its value, 253, equals the number of members before it, so it can size an array indexed
        /// by CriteriaFieldType or bound a loop over them; new members must go above it to keep
        /// that true.
        /// </summary>
        NumberOfFields
    }

    public enum GradingType
    {
        /// <summary>
        /// LowerIsBetter is 0, so an unassigned GradingType reads as LowerIsBetter.
        /// </summary>
        LowerIsBetter,
        HigherIsBetter,
        Ideal,
        NoGrade,
        BooleanGrade
    }
}
