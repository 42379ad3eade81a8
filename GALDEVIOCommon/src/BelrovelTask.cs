/*
 * Keeps a detached snapshot of a task. BelrovelTask stores a source IBelrovelTask, and CopyFields
 * reads the source's properties into private fields, which the BelrovelTaskBase overrides then
 * return and update with plain get and set. SetTaskObject and FromIBelrovelTask store a source and
 * copy it at once, while Convert stores the source and a filter dictionary without copying, so the
 * order of calls decides which values the properties show. The stored source stays shared state:
 * Copy, Initialize, HadError, HadWarning and LastMessage call straight through to it and need it
 * to be non-null. Static reflection helpers list the settable property names, find a property's
 * type by case-insensitive name, and read or write any property of an IBelrovelTask by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using GALDEVIOCommon.Objects;
using System.Reflection;

#region Newer code
namespace GALDEVIOCommon
{
    /// <summary>
    /// Task class holding a detached copy of the task properties of another task object.
    /// </summary>
    [Serializable]
    public class BelrovelTask : BelrovelTaskBase
    {
        /// <summary>
        /// Source the snapshot was taken from, set by SetTaskObject or Convert. It is kept after
        /// copying because Copy, Initialize, HadError, HadWarning and LastMessage read it directly.
        /// Those members therefore follow the live source rather than the copied fields, and they
        /// dereference it without a null check.
        /// </summary>
        private IBelrovelTask taskObject;
        /// <summary>
        /// Dictionary handed to the most recent Convert call. Convert overwrites it on every call,
        /// including calls that return false, and no other member shown here reads or changes it.
        /// </summary>
        private Dictionary<string, string> filteredTasks;

        #region Task Properties
        /// <summary>
        /// Backing fields for the task properties. Most are filled in CopyFields from the source
        /// property of the same name and are otherwise changed only through the matching setter
        /// below. A field that CopyFields never assigns keeps the language default (0, false, null
        /// or DateTime.MinValue) until its setter is used.
        /// </summary>
        private double acwp;
        private double actualDuration;
        private DateTime actualFinish;
        private double actualOvertimeCost;
        private double actualOvertimeWork;
        private DateTime actualStart;
        private double actualWork;
        private double baselineCost;
        private double baselineDuration;
        /// <summary>
        /// The text and value forms of the baseline duration, start and finish are held as separate
        /// fields. CopyFields copies each from its own source property, and nothing here keeps the
        /// two forms in step when one of them is set.
        /// </summary>
        private string baselineDurationText;
        private bool baselineDurationEstimated;
        private DateTime baselineFinish;
        private string baselineFinishText;
        private DateTime baselineStart;
        private string baselineStartText;
        private double baselineWork;
        private double bcwp;
        private double bcws;
        /// <summary>
        /// Three duration estimates read from BestCaseDuration, MostLikelyCaseDuration and
        /// WorstCaseDuration on the source. They are stored as given, with no check of their order
        /// relative to each other.
        /// </summary>
        private double bestCaseDuration;
        private double mostLikelyCaseDuration;
        private double worstCaseDuration;
        /// <summary>
        /// Two constraint slots of the same enum type. They are copied independently, so the second
        /// never depends on the first.
        /// </summary>
        private ConstraintType constraintType;
        private ConstraintType constraintType2;
        private double cost;
        /// <summary>
        /// Ten numbered cost slots, Cost1 to Cost10, copied one for one. The numbered groups that
        /// follow (dates, durations, estimated flags, finishes, flags, numbers, outline codes,
        /// starts and texts) work the same way: slot n is read from property n on the source and
        /// exposed as property n on this class.
        /// </summary>
        private double cost1;
        private double cost2;
        private double cost3;
        private double cost4;
        private double cost5;
        private double cost6;
        private double cost7;
        private double cost8;
        private double cost9;
        private double cost10;
        private double costVariance;
        private DateTime created;
        private bool critical;
        private string cv;
        private DateTime date1;
        private DateTime date2;
        private DateTime date3;
        private DateTime date4;
        private DateTime date5;
        private DateTime date6;
        private DateTime date7;
        private DateTime date8;
        private DateTime date9;
        private DateTime date10;
        /// <summary>
        /// Held as a string, unlike the DateTime start and finish fields, so any date formatting it
        /// carries is kept exactly as it was set.
        /// </summary>
        private string deadline;
        private double duration;
        private string durationText;
        private double duration1;
        private double duration2;
        private double duration3;
        private double duration4;
        private double duration5;
        private double duration6;
        private double duration7;
        private double duration8;
        private double duration9;
        private double duration10;
        private bool durationEstimated1;
        private bool durationEstimated2;
        private bool durationEstimated3;
        private bool durationEstimated4;
        private bool durationEstimated5;
        private bool durationEstimated6;
        private bool durationEstimated7;
        private bool durationEstimated8;
        private bool durationEstimated9;
        private bool durationEstimated10;
        private double durationVariance;
        private DateTime earlyFinish;
        private DateTime earlyStart;
        private bool effortDriven;
        private bool estimated;
        private bool externalTask;
        private DateTime finish;
        private string finishText;
        private DateTime finish1;
        private DateTime finish2;
        private DateTime finish3;
        private DateTime finish4;
        private DateTime finish5;
        private DateTime finish6;
        private DateTime finish7;
        private DateTime finish8;
        private DateTime finish9;
        private DateTime finish10;
        private double finishSlack;
        private double finishVariance;
        private double fixedCost;
        /// <summary>
        /// An int, so a value written through SetValue is converted with ChangeType to a whole
        /// number before it is stored.
        /// </summary>
        private int fixedCostAccrual;
        private bool flag1;
        private bool flag2;
        private bool flag3;
        private bool flag4;
        private bool flag5;
        private bool flag6;
        private bool flag7;
        private bool flag8;
        private bool flag9;
        private bool flag10;
        private bool flag11;
        private bool flag12;
        private bool flag13;
        private bool flag14;
        private bool flag15;
        private bool flag16;
        private bool flag17;
        private bool flag18;
        private bool flag19;
        private bool flag20;
        private double freeSlack;
        private bool groupBySummary;
        private string hyperlink;
        private string hyperlinkAddress;
        private string hyperlinkHREF;
        private string hyperlinkSubAddress;
        /// <summary>
        /// ID and UniqueID are strings in this class, so GetFieldType reports typeof(string) for
        /// them, and SetValue turns any incoming value into text before storing it.
        /// </summary>
        private string id;
        private bool ignoreResourceCalendar;
        private DateTime lateFinish;
        private DateTime lateStart;
        private bool levelIndividualAssignments;
        private bool levelingCanSplit;
        private double levelingDelay;
        private bool linkedFields;
        private bool manual;
        private bool marked;
        private bool milestone;
        private string name;
        private string notes;
        private double number1;
        private double number2;
        private double number3;
        private double number4;
        private double number5;
        private double number6;
        private double number7;
        private double number8;
        private double number9;
        private double number10;
        private double number11;
        private double number12;
        private double number13;
        private double number14;
        private double number15;
        private double number16;
        private double number17;
        private double number18;
        private double number19;
        private double number20;
        /// <summary>
        /// Child tasks of this task. CopyFields builds a new list for them but does not duplicate
        /// the child objects, so each entry is the same object the source enumerated.
        /// </summary>
        private List<IBelrovelTask> outlineChildren;
        private int outlineLevel;
        private string outlineCode1;
        private string outlineCode2;
        private string outlineCode3;
        private string outlineCode4;
        private string outlineCode5;
        private string outlineCode6;
        private string outlineCode7;
        private string outlineCode8;
        private string outlineCode9;
        private string outlineCode10;
        private string outlineNumber;
        private bool overallocated;
        private double overtimeCost;
        private double overtimeWork;
        private double percentComplete;
        private double percentWorkComplete;
        private string predecessors;
        private DateTime preleveledFinish;
        private DateTime preleveledStart;
        /// <summary>
        /// An int, like outlineLevel. SetValue converts a double such as 2.5 with ChangeType, which
        /// rounds half to even and stores 2, while 3.5 stores 4.
        /// </summary>
        private int priority;
        private string project;
        private bool recurring;
        private double regularWork;
        private double remainingCost;
        private double remainingDuration;
        private double remainingOvertimeCost;
        private double remainingOvertimeWork;
        private double remainingWork;
        private string resourceGroup;
        private string resourceInitials;
        private string resourceNames;
        private bool responsePending;
        private DateTime resume;
        private bool rollup;
        private string scheduledDuration;
        private DateTime scheduledStart;
        private DateTime scheduledFinish;
        private DateTime start;
        private string startText;
        private DateTime start1;
        private DateTime start2;
        private DateTime start3;
        private DateTime start4;
        private DateTime start5;
        private DateTime start6;
        private DateTime start7;
        private DateTime start8;
        private DateTime start9;
        private DateTime start10;
        private double startSlack;
        private double startVariance;
        private DateTime statusDate;
        private DateTime stop;
        private string subproject;
        private string successors;
        private bool summary;
        private double sv;
        private bool teamStatusPending;
        private string text1;
        private string text2;
        private string text3;
        private string text4;
        private string text5;
        private string text6;
        private string text7;
        private string text8;
        private string text9;
        private string text10;
        private string text11;
        private string text12;
        private string text13;
        private string text14;
        private string text15;
        private string text16;
        private string text17;
        private string text18;
        private string text19;
        private string text20;
        private string text21;
        private string text22;
        private string text23;
        private string text24;
        private string text25;
        private string text26;
        private string text27;
        private string text28;
        private string text29;
        private string text30;
        private double totalSlack;
        private string uniqueID;
        private string uniqueQualifier;
        private string uniqueIDPredecessors;
        private string uniqueIDSuccessors;
        private bool updateNeeded;
        private string vac;
        private bool warning;
        private string wbs;
        private string wbsPredecessors;
        private string wbsSuccessors;
        private double work;
        private double workVariance;
        private string taskProvider;

        /// <summary>
        /// Starts as true, so a task built with the parameterless constructor and never given a
        /// source reports Active as true. CopyFields replaces this with the source's value.
        /// </summary>
        private bool active = true;

        /// <summary>
        /// Can be null until the Resources getter first runs, because that getter replaces null
        /// with an empty list.
        /// </summary>
        [XmlIgnore]
        private List<IResource> resources;

        #endregion

        /// <summary>
        /// Leaves every field at its default, with active true and taskObject null. SetTaskObject
        /// or Convert has to follow before the delegating members are used. A public parameterless
        /// constructor is also what XmlSerializer needs to create instances.
        /// </summary>
        public BelrovelTask() { }

        /// <summary>
        /// Replaces the source and snapshots it straight away. Calling it again with another source
        /// overwrites the copied fields with that source's values. Passing null stores null and
        /// makes CopyFields return early, so the old snapshot stays while the delegating members
        /// are left with no source.
        /// </summary>
        public void SetTaskObject(IBelrovelTask taskObject) {
            this.taskObject = taskObject;
            // Must come after the assignment above, because CopyFields reads from the field and
            // not from the parameter.
            CopyFields();
        }

        /// <summary>
        /// Builds a new instance and snapshots the given source. With null, it returns a task that
        /// holds only default values, with Active true.
        /// </summary>
        public static BelrovelTask FromIBelrovelTask(IBelrovelTask taskObject) {
            BelrovelTask t = new BelrovelTask();
            t.SetTaskObject(taskObject);

            return t;
        }

        /// <summary>
        /// Copy all properties so that there is no link left to the original IBelrovelTask object.
        /// </summary>
        private void CopyFields() {
            // With no source, nothing is copied, and values from any earlier copy or setter calls
            // stay as they are.
            if (taskObject == null) {
                return;
            }

            // Each line copies one property by plain assignment. Value types (double, DateTime,
            // bool, int and enum) no longer depend on the source afterwards. Strings are
            // immutable, so the source cannot change the stored text. The two list-valued members
            // are handled separately further down.
            active = taskObject.Active;
            acwp = taskObject.ACWP;
            actualDuration = taskObject.ActualDuration;
            actualFinish = taskObject.ActualFinish;
            actualOvertimeCost = taskObject.ActualOvertimeCost;
            actualOvertimeWork = taskObject.ActualOvertimeWork;
            actualStart = taskObject.ActualStart;
            actualWork = taskObject.ActualWork;
            baselineCost = taskObject.BaselineCost;
            baselineDuration = taskObject.BaselineDuration;
            baselineDurationText = taskObject.BaselineDurationText;
            baselineDurationEstimated = taskObject.BaselineDurationEstimated;
            baselineFinish = taskObject.BaselineFinish;
            baselineFinishText = taskObject.BaselineFinishText;
            baselineStart = taskObject.BaselineStart;
            baselineStartText = taskObject.BaselineStartText;
            baselineWork = taskObject.BaselineWork;
            bcwp = taskObject.BCWP;
            bcws = taskObject.BCWS;
            constraintType = taskObject.ConstraintType;
            constraintType2 = taskObject.ConstraintType2;
            cost = taskObject.Cost;
            cost1 = taskObject.Cost1;
            cost2 = taskObject.Cost2;
            cost3 = taskObject.Cost3;
            cost4 = taskObject.Cost4;
            cost5 = taskObject.Cost5;
            cost6 = taskObject.Cost6;
            cost7 = taskObject.Cost7;
            cost8 = taskObject.Cost8;
            cost9 = taskObject.Cost9;
            cost10 = taskObject.Cost10;
            costVariance = taskObject.CostVariance;
            created = taskObject.Created;
            critical = taskObject.Critical;
            date1 = taskObject.Date1;
            date2 = taskObject.Date2;
            date3 = taskObject.Date3;
            date4 = taskObject.Date4;
            date5 = taskObject.Date5;
            date6 = taskObject.Date6;
            date7 = taskObject.Date7;
            date8 = taskObject.Date8;
            date9 = taskObject.Date9;
            date10 = taskObject.Date10;
            duration = taskObject.Duration;
            durationText = taskObject.DurationText;
            duration1 = taskObject.Duration1;
            duration2 = taskObject.Duration2;
            duration3 = taskObject.Duration3;
            duration4 = taskObject.Duration4;
            duration5 = taskObject.Duration5;
            duration6 = taskObject.Duration6;
            duration7 = taskObject.Duration7;
            duration8 = taskObject.Duration8;
            duration9 = taskObject.Duration9;
            duration10 = taskObject.Duration10;
            durationEstimated1 = taskObject.DurationEstimated1;
            durationEstimated2 = taskObject.DurationEstimated2;
            durationEstimated3 = taskObject.DurationEstimated3;
            durationEstimated4 = taskObject.DurationEstimated4;
            durationEstimated5 = taskObject.DurationEstimated5;
            durationEstimated6 = taskObject.DurationEstimated6;
            durationEstimated7 = taskObject.DurationEstimated7;
            durationEstimated8 = taskObject.DurationEstimated8;
            durationEstimated9 = taskObject.DurationEstimated9;
            durationEstimated10 = taskObject.DurationEstimated10;
            durationVariance = taskObject.DurationVariance;
            earlyFinish = taskObject.EarlyFinish;
            earlyStart = taskObject.EarlyStart;
            externalTask = taskObject.ExternalTask;
            finish = taskObject.Finish;
            finishText = taskObject.FinishText;
            finish1 = taskObject.Finish1;
            finish2 = taskObject.Finish2;
            finish3 = taskObject.Finish3;
            finish4 = taskObject.Finish4;
            finish5 = taskObject.Finish5;
            finish6 = taskObject.Finish6;
            finish7 = taskObject.Finish7;
            finish8 = taskObject.Finish8;
            finish9 = taskObject.Finish9;
            finish10 = taskObject.Finish10;
            finishSlack = taskObject.FinishSlack;
            finishVariance = taskObject.FinishVariance;
            flag1 = taskObject.Flag1;
            flag2 = taskObject.Flag2;
            flag3 = taskObject.Flag3;
            flag4 = taskObject.Flag4;
            flag5 = taskObject.Flag5;
            flag6 = taskObject.Flag6;
            flag7 = taskObject.Flag7;
            flag8 = taskObject.Flag8;
            flag9 = taskObject.Flag9;
            flag10 = taskObject.Flag10;
            flag11 = taskObject.Flag11;
            flag12 = taskObject.Flag12;
            flag13 = taskObject.Flag13;
            flag14 = taskObject.Flag14;
            flag15 = taskObject.Flag15;
            flag16 = taskObject.Flag16;
            flag17 = taskObject.Flag17;
            flag18 = taskObject.Flag18;
            flag19 = taskObject.Flag19;
            flag20 = taskObject.Flag20;
            freeSlack = taskObject.FreeSlack;
            id = taskObject.ID;
            lateFinish = taskObject.LateFinish;
            lateStart = taskObject.LateStart;
            levelIndividualAssignments = taskObject.LevelIndividualAssignments;
            levelingCanSplit = taskObject.LevelingCanSplit;
            levelingDelay = taskObject.LevelingDelay;
            linkedFields = taskObject.LinkedFields;
            manual = taskObject.Manual;
            marked = taskObject.Marked;
            milestone = taskObject.Milestone;
            name = taskObject.Name;
            notes = taskObject.Notes;
            number1 = taskObject.Number1;
            number2 = taskObject.Number2;
            number3 = taskObject.Number3;
            number4 = taskObject.Number4;
            number5 = taskObject.Number5;
            number6 = taskObject.Number6;
            number7 = taskObject.Number7;
            number8 = taskObject.Number8;
            number9 = taskObject.Number9;
            number10 = taskObject.Number10;
            number11 = taskObject.Number11;
            number12 = taskObject.Number12;
            number13 = taskObject.Number13;
            number14 = taskObject.Number14;
            number15 = taskObject.Number15;
            number16 = taskObject.Number16;
            number17 = taskObject.Number17;
            number18 = taskObject.Number18;
            number19 = taskObject.Number19;
            number20 = taskObject.Number20;
            // A null child list on the source leaves outlineChildren as it was: null on a fresh
            // instance, or the list from an earlier copy. Otherwise a new list receives the same
            // child objects in enumeration order, so adding or removing entries here does not
            // change the source's list object.
            if (taskObject.OutlineChildren != null) {
                outlineChildren = new List<IBelrovelTask>();
                foreach (IBelrovelTask child in taskObject.OutlineChildren) {
                    outlineChildren.Add(child);
                }
            }
            outlineLevel = taskObject.OutlineLevel;
            outlineCode1 = taskObject.OutlineCode1;
            outlineCode2 = taskObject.OutlineCode2;
            outlineCode3 = taskObject.OutlineCode3;
            outlineCode4 = taskObject.OutlineCode4;
            outlineCode5 = taskObject.OutlineCode5;
            outlineCode6 = taskObject.OutlineCode6;
            outlineCode7 = taskObject.OutlineCode7;
            outlineCode8 = taskObject.OutlineCode8;
            outlineCode9 = taskObject.OutlineCode9;
            outlineCode10 = taskObject.OutlineCode10;
            outlineNumber = taskObject.OutlineNumber;
            overallocated = taskObject.Overallocated;
            overtimeCost = taskObject.OvertimeCost;
            overtimeWork = taskObject.OvertimeWork;
            percentComplete = taskObject.PercentComplete;
            percentWorkComplete = taskObject.PercentWorkComplete;
            predecessors = taskObject.Predecessors;
            preleveledFinish = taskObject.PreleveledFinish;
            preleveledStart = taskObject.PreleveledStart;
            priority = taskObject.Priority;
            project = taskObject.Project;
            recurring = taskObject.Recurring;
            regularWork = taskObject.RegularWork;
            remainingCost = taskObject.RemainingCost;
            remainingDuration = taskObject.RemainingDuration;
            remainingOvertimeCost = taskObject.RemainingOvertimeCost;
            remainingOvertimeWork = taskObject.RemainingOvertimeWork;
            remainingWork = taskObject.RemainingWork;
            resourceInitials = taskObject.ResourceInitials;
            resourceNames = taskObject.ResourceNames;
            // Stores whatever list the source's Resources returns, without building a new one.
            // Adding to it or removing from it here therefore acts on that same list object,
            // unlike outlineChildren above, which gets a list of its own.
            resources = taskObject.Resources;
            resume = taskObject.Resume;
            rollup = taskObject.Rollup;
            scheduledDuration = taskObject.ScheduledDuration;
            scheduledStart = taskObject.ScheduledStart;
            scheduledFinish = taskObject.ScheduledFinish;
            start = taskObject.Start;
            startText = taskObject.StartText;
            start1 = taskObject.Start1;
            start2 = taskObject.Start2;
            start3 = taskObject.Start3;
            start4 = taskObject.Start4;
            start5 = taskObject.Start5;
            start6 = taskObject.Start6;
            start7 = taskObject.Start7;
            start8 = taskObject.Start8;
            start9 = taskObject.Start9;
            start10 = taskObject.Start10;
            startSlack = taskObject.StartSlack;
            startVariance = taskObject.StartVariance;
            // Assigns through the StatusDate property rather than a backing field, so this line
            // runs that property's setter on this object.
            StatusDate = taskObject.StatusDate;
            stop = taskObject.Stop;
            subproject = taskObject.Subproject;
            successors = taskObject.Successors;
            summary = taskObject.Summary;
            text1 = taskObject.Text1;
            text2 = taskObject.Text2;
            text3 = taskObject.Text3;
            text4 = taskObject.Text4;
            text5 = taskObject.Text5;
            text6 = taskObject.Text6;
            text7 = taskObject.Text7;
            text8 = taskObject.Text8;
            text9 = taskObject.Text9;
            text10 = taskObject.Text10;
            text11 = taskObject.Text11;
            text12 = taskObject.Text12;
            text13 = taskObject.Text13;
            text14 = taskObject.Text14;
            text15 = taskObject.Text15;
            text16 = taskObject.Text16;
            text17 = taskObject.Text17;
            text18 = taskObject.Text18;
            text19 = taskObject.Text19;
            text20 = taskObject.Text20;
            text21 = taskObject.Text21;
            text22 = taskObject.Text22;
            text23 = taskObject.Text23;
            text24 = taskObject.Text24;
            text25 = taskObject.Text25;
            text26 = taskObject.Text26;
            text27 = taskObject.Text27;
            text28 = taskObject.Text28;
            text29 = taskObject.Text29;
            text30 = taskObject.Text30;
            totalSlack = taskObject.TotalSlack;
            uniqueID = taskObject.UniqueID;
            uniqueQualifier = taskObject.UniqueQualifier;
            uniqueIDPredecessors = taskObject.UniqueIDPredecessors;
            uniqueIDSuccessors = taskObject.UniqueIDSuccessors;
            vac = taskObject.VAC;
            warning = taskObject.Warning;
            wbs = taskObject.WBS;
            wbsPredecessors = taskObject.WBSPredecessors;
            wbsSuccessors = taskObject.WBSSuccessors;
            work = taskObject.Work;
            workVariance = taskObject.WorkVariance;

            taskProvider = taskObject.TaskProvider;

            // These three feed BestCaseDuration, WorstCaseDuration and MostLikelyCaseDuration, and
            // they are copied like the rest of the fields.
            bestCaseDuration = taskObject.BestCaseDuration;
            worstCaseDuration = taskObject.WorstCaseDuration;
            mostLikelyCaseDuration = taskObject.MostLikelyCaseDuration;
        }

        /// <summary>
        /// Convert only stores the reference and the filter dictionary. It does not call
        /// CopyFields, so the stored property values stay as they were until SetTaskObject is
        /// called. It returns false, leaving taskObject unchanged, when o is null or does not
        /// implement IBelrovelTask. The uniqueQualifier argument is not stored.
        /// </summary>
        public override bool Convert(object o, string uniqueQualifier, Dictionary<string, string> filteredTasks) {
            // Runs before the type test, so a call that returns false still replaces filteredTasks
            // with the argument, including null.
            this.filteredTasks = filteredTasks;
            if (o is IBelrovelTask) {
                // Only the reference is kept and the copied fields are not refreshed. Until
                // SetTaskObject runs, properties such as Name still return the earlier values,
                // while Copy and HadError already use the new source. Calling SetTaskObject with
                // the same object brings the snapshot up to date.
                taskObject = o as IBelrovelTask;
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Delegates to the source's Copy, so the result is built from the source's current state
        /// and not from values set on this snapshot. With no source stored, the call throws
        /// NullReferenceException.
        /// </summary>
        public override IBelrovelTask Copy() {
            return taskObject.Copy();
        }

        /// <summary>
        /// Runs the source's Initialize without re-running CopyFields. Any change Initialize makes
        /// to the source shows up in these properties only after another SetTaskObject call.
        /// </summary>
        public override void Initialize() {
            taskObject.Initialize();
        }

        /// <summary>
        /// The property has a setter only, and the setter body is empty. An assigned handler is not
        /// stored, so this class raises no extraction updates through it.
        /// </summary>
        public override EventHandler<TaskExtractionArgs> ExtractionUpdate
        {
            set { }
        }

        /// <summary>
        /// HadError, HadWarning and LastMessage report the source's current state. They have no
        /// backing field and no setter, and the missing setter also keeps them out of
        /// GetFieldNames.
        /// </summary>
        public override bool HadError
        {
            get { return taskObject.HadError; }
        }

        public override bool HadWarning
        {
            get { return taskObject.HadWarning; }
        }

        public override string LastMessage
        {
            get { return taskObject.LastMessage; }
        }

        /// <summary>
        /// Each task property from here on is a plain get and set over its field, with no
        /// validation or conversion. A setter changes only this snapshot and never the source. A
        /// getter returns what CopyFields or the last setter stored.
        /// </summary>
        public override double ACWP
        {
            get { return acwp; }
            set { acwp = value; }
        }

        public override double ActualDuration
        {
            get { return actualDuration; }
            set { actualDuration = value; }
        }

        public override DateTime ActualFinish
        {
            get { return actualFinish; }
            set { actualFinish = value; }
        }

        public override double ActualOvertimeCost
        {
            get { return actualOvertimeCost; }
            set { actualOvertimeCost = value; }
        }

        public override double ActualOvertimeWork
        {
            get { return actualOvertimeWork; }
            set { actualOvertimeWork = value; }
        }

        public override DateTime ActualStart
        {
            get { return actualStart; }
            set { actualStart = value; }
        }

        public override double ActualWork
        {
            get { return actualWork; }
            set { actualWork = value; }
        }

        public override double BaselineCost
        {
            get { return baselineCost; }
            set { baselineCost = value; }
        }

        public override double BaselineDuration
        {
            get { return baselineDuration; }
            set { baselineDuration = value; }
        }

        public override string BaselineDurationText
        {
            get { return baselineDurationText; }
            set { baselineDurationText = value; }
        }

        public override bool BaselineDurationEstimated
        {
            get { return baselineDurationEstimated; }
            set { baselineDurationEstimated = value; }
        }

        public override DateTime BaselineFinish
        {
            get { return baselineFinish; }
            set { baselineFinish = value; }
        }

        public override DateTime BaselineStart
        {
            get { return baselineStart; }
            set { baselineStart = value; }
        }

        public override string BaselineFinishText
        {
            get { return baselineFinishText; }
            set { baselineFinishText = value; }
        }

        public override string BaselineStartText
        {
            get { return baselineStartText; }
            set { baselineStartText = value; }
        }

        public override double BaselineWork
        {
            get { return baselineWork; }
            set { baselineWork = value; }
        }

        public override double BCWP
        {
            get { return bcwp; }
            set { bcwp = value; }
        }

        public override double BCWS
        {
            get { return bcws; }
            set { bcws = value; }
        }

        public override double BestCaseDuration
        {
            get { return bestCaseDuration; }
            set { bestCaseDuration = value; }
        }

        public override double WorstCaseDuration
        {
            get { return worstCaseDuration; }
            set { worstCaseDuration = value; }
        }

        public override double MostLikelyCaseDuration
        {
            get { return mostLikelyCaseDuration; }
            set { mostLikelyCaseDuration = value; }
        }

        public override ConstraintType ConstraintType
        {
            get { return constraintType; }
            set { constraintType = value; }
        }

        public override ConstraintType ConstraintType2
        {
            get { return constraintType2; }
            set { constraintType2 = value; }
        }

        public override double Cost
        {
            get { return cost; }
            set { cost = value; }
        }

        public override double Cost1
        {
            get { return cost1; }
            set { cost1 = value; }
        }

        public override double Cost2
        {
            get { return cost2; }
            set { cost2 = value; }
        }

        public override double Cost3
        {
            get { return cost3; }
            set { cost3 = value; }
        }

        public override double Cost4
        {
            get { return cost4; }
            set { cost4 = value; }
        }

        public override double Cost5
        {
            get { return cost5; }
            set { cost5 = value; }
        }

        public override double Cost6
        {
            get { return cost6; }
            set { cost6 = value; }
        }

        public override double Cost7
        {
            get { return cost7; }
            set { cost7 = value; }
        }

        public override double Cost8
        {
            get { return cost8; }
            set { cost8 = value; }
        }

        public override double Cost9
        {
            get { return cost9; }
            set { cost9 = value; }
        }

        public override double Cost10
        {
            get { return cost10; }
            set { cost10 = value; }
        }

        public override double CostVariance
        {
            get { return costVariance; }
            set { costVariance = value; }
        }

        public override DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        public override bool Critical
        {
            get { return critical; }
            set { critical = value; }
        }

        public override DateTime Date1
        {
            get { return date1; }
            set { date1 = value; }
        }

        public override DateTime Date2
        {
            get { return date2; }
            set { date2 = value; }
        }

        public override DateTime Date3
        {
            get { return date3; }
            set { date3 = value; }
        }

        public override DateTime Date4
        {
            get { return date4; }
            set { date4 = value; }
        }

        public override DateTime Date5
        {
            get { return date5; }
            set { date5 = value; }
        }

        public override DateTime Date6
        {
            get { return date6; }
            set { date6 = value; }
        }

        public override DateTime Date7
        {
            get { return date7; }
            set { date7 = value; }
        }

        public override DateTime Date8
        {
            get { return date8; }
            set { date8 = value; }
        }

        public override DateTime Date9
        {
            get { return date9; }
            set { date9 = value; }
        }

        public override DateTime Date10
        {
            get { return date10; }
            set { date10 = value; }
        }

        /// <summary>
        /// CopyFields does not read Deadline from the source, so this returns null until it is set
        /// here.
        /// </summary>
        public override string Deadline
        {
            get { return deadline; }
            set { deadline = value; }
        }

        public override double Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        public override double Duration1
        {
            get { return duration1; }
            set { duration1 = value; }
        }

        public override double Duration2
        {
            get { return duration2; }
            set { duration2 = value; }
        }

        public override double Duration3
        {
            get { return duration3; }
            set { duration3 = value; }
        }

        public override double Duration4
        {
            get { return duration4; }
            set { duration4 = value; }
        }

        public override double Duration5
        {
            get { return duration5; }
            set { duration5 = value; }
        }

        public override double Duration6
        {
            get { return duration6; }
            set { duration6 = value; }
        }

        public override double Duration7
        {
            get { return duration7; }
            set { duration7 = value; }
        }

        public override double Duration8
        {
            get { return duration8; }
            set { duration8 = value; }
        }

        public override double Duration9
        {
            get { return duration9; }
            set { duration9 = value; }
        }

        public override double Duration10
        {
            get { return duration10; }
            set { duration10 = value; }
        }

        public override bool DurationEstimated1
        {
            get { return durationEstimated1; }
            set { durationEstimated1 = value; }
        }

        public override bool DurationEstimated2
        {
            get { return durationEstimated2; }
            set { durationEstimated2 = value; }
        }

        public override bool DurationEstimated3
        {
            get { return durationEstimated3; }
            set { durationEstimated3 = value; }
        }

        public override bool DurationEstimated4
        {
            get { return durationEstimated4; }
            set { durationEstimated4 = value; }
        }

        public override bool DurationEstimated5
        {
            get { return durationEstimated5; }
            set { durationEstimated5 = value; }
        }

        public override bool DurationEstimated6
        {
            get { return durationEstimated6; }
            set { durationEstimated6 = value; }
        }

        public override bool DurationEstimated7
        {
            get { return durationEstimated7; }
            set { durationEstimated7 = value; }
        }

        public override bool DurationEstimated8
        {
            get { return durationEstimated8; }
            set { durationEstimated8 = value; }
        }

        public override bool DurationEstimated9
        {
            get { return durationEstimated9; }
            set { durationEstimated9 = value; }
        }

        public override bool DurationEstimated10
        {
            get { return durationEstimated10; }
            set { durationEstimated10 = value; }
        }

        public override double DurationVariance
        {
            get { return durationVariance; }
            set { durationVariance = value; }
        }

        public override DateTime EarlyFinish
        {
            get { return earlyFinish; }
            set { earlyFinish = value; }
        }

        public override DateTime EarlyStart
        {
            get { return earlyStart; }
            set { earlyStart = value; }
        }

        /// <summary>
        /// EffortDriven and Estimated are not filled by CopyFields, so both read false until they
        /// are assigned through these setters.
        /// </summary>
        public override bool EffortDriven
        {
            get { return effortDriven; }
            set { effortDriven = value; }
        }

        public override bool Estimated
        {
            get { return estimated; }
            set { estimated = value; }
        }

        public override bool ExternalTask
        {
            get { return externalTask; }
            set { externalTask = value; }
        }

        public override DateTime Finish
        {
            get { return finish; }
            set { finish = value; }
        }

        /// <summary>
        /// Held apart from Finish: setting one does not change the other, and GetValue returns this
        /// text unchanged.
        /// </summary>
        public override string FinishText
        {
            get { return finishText; }
            set { finishText = value; }
        }

        public override DateTime Finish1
        {
            get { return finish1; }
            set { finish1 = value; }
        }

        public override DateTime Finish2
        {
            get { return finish2; }
            set { finish2 = value; }
        }

        public override DateTime Finish3
        {
            get { return finish3; }
            set { finish3 = value; }
        }

        public override DateTime Finish4
        {
            get { return finish4; }
            set { finish4 = value; }
        }

        public override DateTime Finish5
        {
            get { return finish5; }
            set { finish5 = value; }
        }

        public override DateTime Finish6
        {
            get { return finish6; }
            set { finish6 = value; }
        }

        public override DateTime Finish7
        {
            get { return finish7; }
            set { finish7 = value; }
        }

        public override DateTime Finish8
        {
            get { return finish8; }
            set { finish8 = value; }
        }

        public override DateTime Finish9
        {
            get { return finish9; }
            set { finish9 = value; }
        }

        public override DateTime Finish10
        {
            get { return finish10; }
            set { finish10 = value; }
        }

        public override double FinishSlack
        {
            get { return finishSlack; }
            set { finishSlack = value; }
        }

        public override double FinishVariance
        {
            get { return finishVariance; }
            set { finishVariance = value; }
        }

        /// <summary>
        /// FixedCost and FixedCostAccrual are not filled by CopyFields, so both read 0 until they
        /// are assigned here.
        /// </summary>
        public override double FixedCost
        {
            get { return fixedCost; }
            set { fixedCost = value; }
        }

        public override int FixedCostAccrual
        {
            get { return fixedCostAccrual; }
            set { fixedCostAccrual = value; }
        }

        public override bool Flag1
        {
            get { return flag1; }
            set { flag1 = value; }
        }

        public override bool Flag2
        {
            get { return flag2; }
            set { flag2 = value; }
        }

        public override bool Flag3
        {
            get { return flag3; }
            set { flag3 = value; }
        }

        public override bool Flag4
        {
            get { return flag4; }
            set { flag4 = value; }
        }

        public override bool Flag5
        {
            get { return flag5; }
            set { flag5 = value; }
        }

        public override bool Flag6
        {
            get { return flag6; }
            set { flag6 = value; }
        }

        public override bool Flag7
        {
            get { return flag7; }
            set { flag7 = value; }
        }

        public override bool Flag8
        {
            get { return flag8; }
            set { flag8 = value; }
        }

        public override bool Flag9
        {
            get { return flag9; }
            set { flag9 = value; }
        }

        public override bool Flag10
        {
            get { return flag10; }
            set { flag10 = value; }
        }

        public override bool Flag11
        {
            get { return flag11; }
            set { flag11 = value; }
        }

        public override bool Flag12
        {
            get { return flag12; }
            set { flag12 = value; }
        }

        public override bool Flag13
        {
            get { return flag13; }
            set { flag13 = value; }
        }

        public override bool Flag14
        {
            get { return flag14; }
            set { flag14 = value; }
        }

        public override bool Flag15
        {
            get { return flag15; }
            set { flag15 = value; }
        }

        public override bool Flag16
        {
            get { return flag16; }
            set { flag16 = value; }
        }

        public override bool Flag17
        {
            get { return flag17; }
            set { flag17 = value; }
        }

        public override bool Flag18
        {
            get { return flag18; }
            set { flag18 = value; }
        }

        public override bool Flag19
        {
            get { return flag19; }
            set { flag19 = value; }
        }

        public override bool Flag20
        {
            get { return flag20; }
            set { flag20 = value; }
        }

        public override double FreeSlack
        {
            get { return freeSlack; }
            set { freeSlack = value; }
        }

        /// <summary>
        /// SetValue on "id" converts its value to a string with ChangeType, so passing the integer
        /// 7 stores the text "7".
        /// </summary>
        public override string ID
        {
            get { return id; }
            set { id = value; }
        }

        public override DateTime LateFinish
        {
            get { return lateFinish; }
            set { lateFinish = value; }
        }

        public override DateTime LateStart
        {
            get { return lateStart; }
            set { lateStart = value; }
        }

        public override bool LevelIndividualAssignments
        {
            get { return levelIndividualAssignments; }
            set { levelIndividualAssignments = value; }
        }

        public override bool LevelingCanSplit
        {
            get { return levelingCanSplit; }
            set { levelingCanSplit = value; }
        }

        public override double LevelingDelay
        {
            get { return levelingDelay; }
            set { levelingDelay = value; }
        }

        public override bool LinkedFields
        {
            get { return linkedFields; }
            set { linkedFields = value; }
        }

        public override bool Marked
        {
            get { return marked; }
            set { marked = value; }
        }

        public override bool Milestone
        {
            get { return milestone; }
            set { milestone = value; }
        }

        public override string Name
        {
            get { return name; }
            set { name = value; }
        }

        public override string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        public override double Number1
        {
            get { return number1; }
            set { number1 = value; }
        }

        public override double Number2
        {
            get { return number2; }
            set { number2 = value; }
        }

        public override double Number3
        {
            get { return number3; }
            set { number3 = value; }
        }

        public override double Number4
        {
            get { return number4; }
            set { number4 = value; }
        }

        public override double Number5
        {
            get { return number5; }
            set { number5 = value; }
        }

        public override double Number6
        {
            get { return number6; }
            set { number6 = value; }
        }

        public override double Number7
        {
            get { return number7; }
            set { number7 = value; }
        }

        public override double Number8
        {
            get { return number8; }
            set { number8 = value; }
        }

        public override double Number9
        {
            get { return number9; }
            set { number9 = value; }
        }

        public override double Number10
        {
            get { return number10; }
            set { number10 = value; }
        }

        public override double Number11
        {
            get { return number11; }
            set { number11 = value; }
        }

        public override double Number12
        {
            get { return number12; }
            set { number12 = value; }
        }

        public override double Number13
        {
            get { return number13; }
            set { number13 = value; }
        }

        public override double Number14
        {
            get { return number14; }
            set { number14 = value; }
        }

        public override double Number15
        {
            get { return number15; }
            set { number15 = value; }
        }

        public override double Number16
        {
            get { return number16; }
            set { number16 = value; }
        }

        public override double Number17
        {
            get { return number17; }
            set { number17 = value; }
        }

        public override double Number18
        {
            get { return number18; }
            set { number18 = value; }
        }

        public override double Number19
        {
            get { return number19; }
            set { number19 = value; }
        }

        public override double Number20
        {
            get { return number20; }
            set { number20 = value; }
        }

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing or reading the child list, so the children
        /// are not carried through an XML round trip. The setter stores the given list itself, not
        /// a copy of it.
        /// </summary>
        [XmlIgnore]
        public override List<IBelrovelTask> OutlineChildren
        {
            get { return outlineChildren; }
            set { outlineChildren = value; }
        }

        public override int OutlineLevel
        {
            get { return outlineLevel; }
            set { outlineLevel = value; }
        }

        public override string OutlineCode1
        {
            get { return outlineCode1; }
            set { outlineCode1 = value; }
        }

        public override string OutlineCode2
        {
            get { return outlineCode2; }
            set { outlineCode2 = value; }
        }

        public override string OutlineCode3
        {
            get { return outlineCode3; }
            set { outlineCode3 = value; }
        }

        public override string OutlineCode4
        {
            get { return outlineCode4; }
            set { outlineCode4 = value; }
        }

        public override string OutlineCode5
        {
            get { return outlineCode5; }
            set { outlineCode5 = value; }
        }

        public override string OutlineCode6
        {
            get { return outlineCode6; }
            set { outlineCode6 = value; }
        }

        public override string OutlineCode7
        {
            get { return outlineCode7; }
            set { outlineCode7 = value; }
        }

        public override string OutlineCode8
        {
            get { return outlineCode8; }
            set { outlineCode8 = value; }
        }

        public override string OutlineCode9
        {
            get { return outlineCode9; }
            set { outlineCode9 = value; }
        }

        public override string OutlineCode10
        {
            get { return outlineCode10; }
            set { outlineCode10 = value; }
        }

        public override string OutlineNumber
        {
            get { return outlineNumber; }
            set { outlineNumber = value; }
        }

        public override bool Overallocated
        {
            get { return overallocated; }
            set { overallocated = value; }
        }

        public override double OvertimeCost
        {
            get { return overtimeCost; }
            set { overtimeCost = value; }
        }

        public override double OvertimeWork
        {
            get { return overtimeWork; }
            set { overtimeWork = value; }
        }

        /// <summary>
        /// Stored as given, with no range check, in the same way as PercentWorkComplete below.
        /// </summary>
        public override double PercentComplete
        {
            get { return percentComplete; }
            set { percentComplete = value; }
        }

        public override double PercentWorkComplete
        {
            get { return percentWorkComplete; }
            set { percentWorkComplete = value; }
        }

        /// <summary>
        /// Predecessors, Successors and their UniqueID and WBS variants are plain strings copied as
        /// given. Nothing here parses them or checks them against each other.
        /// </summary>
        public override string Predecessors
        {
            get { return predecessors; }
            set { predecessors = value; }
        }

        public override DateTime PreleveledFinish
        {
            get { return preleveledFinish; }
            set { preleveledFinish = value; }
        }

        public override DateTime PreleveledStart
        {
            get { return preleveledStart; }
            set { preleveledStart = value; }
        }

        public override int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public override string Project
        {
            get { return project; }
            set { project = value; }
        }

        public override bool Recurring
        {
            get { return recurring; }
            set { recurring = value; }
        }

        public override double RegularWork
        {
            get { return regularWork; }
            set { regularWork = value; }
        }

        public override double RemainingCost
        {
            get { return remainingCost; }
            set { remainingCost = value; }
        }

        public override double RemainingDuration
        {
            get { return remainingDuration; }
            set { remainingDuration = value; }
        }

        public override double RemainingOvertimeCost
        {
            get { return remainingOvertimeCost; }
            set { remainingOvertimeCost = value; }
        }

        public override double RemainingOvertimeWork
        {
            get { return remainingOvertimeWork; }
            set { remainingOvertimeWork = value; }
        }

        public override double RemainingWork
        {
            get { return remainingWork; }
            set { remainingWork = value; }
        }

        public override string ResourceInitials
        {
            get { return resourceInitials; }
            set { resourceInitials = value; }
        }

        public override string ResourceNames
        {
            get { return resourceNames; }
            set { resourceNames = value; }
        }

        /// <summary>
        /// Never returns null. A null field, whether never assigned or set to null through the
        /// setter, is replaced on the next read by a new empty list, and that list is then kept.
        /// The generic type keeps Resources out of GetFieldNames.
        /// </summary>
        public override List<IResource> Resources { 
            get
            {
                if (resources == null) {
                    resources = new List<IResource>();
                }
                return resources;
            }
            set { resources = value; }
        }

        /// <summary>
        /// Not filled by CopyFields, so this reads false until it is set here.
        /// </summary>
        public override bool ResponsePending
        {
            get { return responsePending; }
            set { responsePending = value; }
        }

        public override DateTime Resume
        {
            get { return resume; }
            set { resume = value; }
        }

        public override bool Rollup
        {
            get { return rollup; }
            set { rollup = value; }
        }

        public override DateTime Start
        {
            get { return start; }
            set { start = value; }
        }

        public override DateTime Start1
        {
            get { return start1; }
            set { start1 = value; }
        }

        public override DateTime Start2
        {
            get { return start2; }
            set { start2 = value; }
        }

        public override DateTime Start3
        {
            get { return start3; }
            set { start3 = value; }
        }

        public override DateTime Start4
        {
            get { return start4; }
            set { start4 = value; }
        }

        public override DateTime Start5
        {
            get { return start5; }
            set { start5 = value; }
        }

        public override DateTime Start6
        {
            get { return start6; }
            set { start6 = value; }
        }

        public override DateTime Start7
        {
            get { return start7; }
            set { start7 = value; }
        }

        public override DateTime Start8
        {
            get { return start8; }
            set { start8 = value; }
        }

        public override DateTime Start9
        {
            get { return start9; }
            set { start9 = value; }
        }

        public override DateTime Start10
        {
            get { return start10; }
            set { start10 = value; }
        }

        public override double StartSlack
        {
            get { return startSlack; }
            set { startSlack = value; }
        }

        public override double StartVariance
        {
            get { return startVariance; }
            set { startVariance = value; }
        }

        public override DateTime Stop
        {
            get { return stop; }
            set { stop = value; }
        }

        public override string Subproject
        {
            get { return subproject; }
            set { subproject = value; }
        }

        public override string Successors
        {
            get { return successors; }
            set { successors = value; }
        }

        public override bool Summary
        {
            get { return summary; }
            set { summary = value; }
        }

        public override string Text1
        {
            get { return text1; }
            set { text1 = value; }
        }

        public override string Text2
        {
            get { return text2; }
            set { text2 = value; }
        }

        public override string Text3
        {
            get { return text3; }
            set { text3 = value; }
        }

        public override string Text4
        {
            get { return text4; }
            set { text4 = value; }
        }

        public override string Text5
        {
            get { return text5; }
            set { text5 = value; }
        }

        public override string Text6
        {
            get { return text6; }
            set { text6 = value; }
        }

        public override string Text7
        {
            get { return text7; }
            set { text7 = value; }
        }

        public override string Text8
        {
            get { return text8; }
            set { text8 = value; }
        }

        public override string Text9
        {
            get { return text9; }
            set { text9 = value; }
        }

        public override string Text10
        {
            get { return text10; }
            set { text10 = value; }
        }

        public override string Text11
        {
            get { return text11; }
            set { text11 = value; }
        }

        public override string Text12
        {
            get { return text12; }
            set { text12 = value; }
        }

        public override string Text13
        {
            get { return text13; }
            set { text13 = value; }
        }

        public override string Text14
        {
            get { return text14; }
            set { text14 = value; }
        }

        public override string Text15
        {
            get { return text15; }
            set { text15 = value; }
        }

        public override string Text16
        {
            get { return text16; }
            set { text16 = value; }
        }

        public override string Text17
        {
            get { return text17; }
            set { text17 = value; }
        }

        public override string Text18
        {
            get { return text18; }
            set { text18 = value; }
        }

        public override string Text19
        {
            get { return text19; }
            set { text19 = value; }
        }

        public override string Text20
        {
            get { return text20; }
            set { text20 = value; }
        }

        public override string Text21
        {
            get { return text21; }
            set { text21 = value; }
        }

        public override string Text22
        {
            get { return text22; }
            set { text22 = value; }
        }

        public override string Text23
        {
            get { return text23; }
            set { text23 = value; }
        }

        public override string Text24
        {
            get { return text24; }
            set { text24 = value; }
        }

        public override string Text25
        {
            get { return text25; }
            set { text25 = value; }
        }

        public override string Text26
        {
            get { return text26; }
            set { text26 = value; }
        }

        public override string Text27
        {
            get { return text27; }
            set { text27 = value; }
        }

        public override string Text28
        {
            get { return text28; }
            set { text28 = value; }
        }

        public override string Text29
        {
            get { return text29; }
            set { text29 = value; }
        }

        public override string Text30
        {
            get { return text30; }
            set { text30 = value; }
        }

        public override double TotalSlack
        {
            get { return totalSlack; }
            set { totalSlack = value; }
        }

        public override string UniqueID
        {
            get { return uniqueID; }
            set { uniqueID = value; }
        }

        public override string UniqueQualifier
        {
            get { return uniqueQualifier; }
            set { uniqueQualifier = value; }
        }

        public override string UniqueIDPredecessors
        {
            get { return uniqueIDPredecessors; }
            set { uniqueIDPredecessors = value; }
        }

        public override string UniqueIDSuccessors
        {
            get { return uniqueIDSuccessors; }
            set { uniqueIDSuccessors = value; }
        }

        /// <summary>
        /// Not filled by CopyFields, so this reads false until it is set here. Like every setter in
        /// this class, it does not reach the source.
        /// </summary>
        public override bool UpdateNeeded
        {
            get { return updateNeeded; }
            set { updateNeeded = value; }
        }

        public override string VAC
        {
            get { return vac; }
            set { vac = value; }
        }

        public override string WBS
        {
            get { return wbs; }
            set { wbs = value; }
        }

        public override string WBSPredecessors
        {
            get { return wbsPredecessors; }
            set { wbsPredecessors = value; }
        }

        public override string WBSSuccessors
        {
            get { return wbsSuccessors; }
            set { wbsSuccessors = value; }
        }

        public override double Work
        {
            get { return work; }
            set { work = value; }
        }

        public override double WorkVariance
        {
            get { return workVariance; }
            set { workVariance = value; }
        }

        public override bool Active
        {
            get { return active; }
            set { active = value; }
        }

        public override string DurationText
        {
            get { return durationText; }
            set { durationText = value; }
        }

        public override bool Manual
        {
            get { return manual; }
            set { manual = value; }
        }

        public override bool Warning
        {
            get { return warning; }
            set { warning = value; }
        }

        public override string TaskProvider
        {
            get { return taskProvider; }
            set { taskProvider = value; }
        }

        /// <summary>
        /// Get a list of public field names in this object.
        /// </summary>
        /// <returns>List of public field names.</returns>
        public static List<string> GetFieldNames() {
            var names = new List<string>();

            // GetProperties returns public properties, including those inherited from
            // BelrovelTaskBase. Reflection gives no fixed order, so callers should not rely on the
            // order of the returned names.
            foreach (PropertyInfo prop in typeof(BelrovelTask).GetProperties()) {
                // Three filters apply. A generic property type drops OutlineChildren, Resources
                // and ExtractionUpdate. IsPublic is false both for non-public types and for any
                // type nested inside another, so such properties are dropped as well. A missing
                // public setter drops HadError, HadWarning and LastMessage. Cost3, a double with a
                // public setter, passes all three.
                if (!prop.PropertyType.IsGenericType && prop.PropertyType.IsPublic && prop.GetSetMethod(false) != null) {
                    names.Add(prop.Name);
                }
            }

            return names;
        }

        /// <summary>
        /// Get the type of a given public field name.
        /// </summary>
        /// <param name="fieldName">Name of field.</param>
        /// <returns>Type of the field.</returns>
        public static Type GetFieldType(string fieldName) {
            // Applies the same three filters as GetFieldNames, so exactly the names that list
            // returns have a type here. Both sides are lowercased with the current culture, so
            // "COST3" and "cost3" both give typeof(double).
            foreach (PropertyInfo prop in typeof(BelrovelTask).GetProperties()) {
                // A null fieldName throws NullReferenceException at the first property that passes
                // the other checks, because ToLower is then called on it.
                if (!prop.PropertyType.IsGenericType && prop.PropertyType.IsPublic && prop.GetSetMethod(false) != null 
                    && prop.Name.ToLower() == fieldName.ToLower()) 
                {
                    return prop.PropertyType;
                }
            }

            // Unknown names and names removed by the filters give null. SetValue relies on this
            // result to pick its conversion type.
            return null;
        }
        
        /// <summary>
        /// Get the field value as a string for a given task.
        /// </summary>
        /// <param name="task">Task to read value from.</param>
        /// <param name="fieldName">Field to read value from.</param>
        /// <returns>Value of field for the given task as a string.</returns>
        public static string GetValue(IBelrovelTask task, string fieldName) {
            string val = "";

            // Matching is case-insensitive and is done against the properties declared on
            // IBelrovelTask, not on this class. An unknown name or a null value leaves the empty
            // string, so "" here can mean either "no such field" or "field is null". A name such
            // as "cost3" matches Cost3 and returns its value through ToString, so it follows the
            // current culture's number and date format.
            foreach (PropertyInfo prop in typeof(IBelrovelTask).GetProperties()) {
                if (prop.Name.ToLower() == fieldName.ToLower()) {
                    // GetIndexParameters is empty for an ordinary property, so this is a plain
                    // read. If a getter throws, the exception comes out wrapped in
                    // TargetInvocationException.
                    object value = prop.GetValue(task, prop.GetIndexParameters());
                    if (value == null) {
                        // Both branches break, so only the first name match is used. For example,
                        // PercentComplete holding 50.0 comes out as "50".
                        break;
                    } else {
                        val = value.ToString();
                        break;
                    }
                }
            }

            return val;
        }

        /// <summary>
        /// Set a given field of a given task to a given value.
        /// </summary>
        /// <param name="task">Task to write to.</param>
        /// <param name="fieldName">Field to write new value to.</param>
        /// <param name="val">Value to write.</param>
        public static void SetValue(IBelrovelTask task, string fieldName, object val) {
            // The property is looked up on IBelrovelTask, but the target type comes from
            // GetFieldType, which looks on BelrovelTask. The name therefore has to be a settable,
            // non-generic, public-typed property of BelrovelTask as well. If GetFieldType returns
            // null, ChangeType is not given a usable type and the call does not complete.
            foreach (PropertyInfo prop in typeof(IBelrovelTask).GetProperties()) {
                // The match is case-insensitive. A name that matches nothing ends the loop with no
                // error and no change to the task.
                if (prop.Name.ToLower() == fieldName.ToLower()) {
                    Type fieldType = GetFieldType(fieldName);
                    // ChangeType converts val to the BelrovelTask property type using the current
                    // culture. For example, "12.5" becomes 12.5 for Number1, and 7 becomes "7" for
                    // a string field. A string that does not parse throws FormatException, and a
                    // null val becomes null for a string target but throws InvalidCastException
                    // for a value type.
                    object newVal = System.Convert.ChangeType(val, fieldType);
                    // Writes through the interface property, so the target object's own setter
                    // runs. On a BelrovelTask, that changes only the snapshot field and not its
                    // source.
                    prop.SetValue(task, newVal, prop.GetIndexParameters());
                    break;
                }
            }
        }

        /// <summary>
        /// A string, while ScheduledStart and ScheduledFinish below are DateTime, so GetValue
        /// returns this one unchanged while those two pass through DateTime formatting.
        /// </summary>
        public override string ScheduledDuration
        {
            get { return scheduledDuration; }
            set { scheduledDuration = value; }
        }

        public override DateTime ScheduledStart
        {
            get { return scheduledStart; }
            set { scheduledStart = value; }
        }

        public override DateTime ScheduledFinish
        {
            get { return scheduledFinish; }
            set { scheduledFinish = value; }
        }

        /// <summary>
        /// Held apart from Start: setting one does not change the other. CopyFields fills each from
        /// its own source property.
        /// </summary>
        public override string StartText
        {
            get { return startText; }
            set { startText = value; }
        }

    }
}
#endregion Newer code
