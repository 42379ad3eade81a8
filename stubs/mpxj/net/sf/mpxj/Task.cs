// Stand-in for net.sf.mpxj.Task: one task of the schedule, read from its Task element of the
// Microsoft Project XML document; child tasks follow the outline levels, predecessors the
// PredecessorLink elements, custom fields the ExtendedAttribute elements.
using System.Xml.Linq;
using java.util;

namespace net.sf.mpxj
{
    public class Task : FieldContainer
    {
        internal readonly ArrayList Children = new ArrayList();
        internal ArrayList Predecessors;
        internal Task Parent;
        // For a task that stands for a task of another project (a cross-project link): its own
        // unique ID in this file and the task's unique ID in the other project.
        internal bool External;
        internal java.lang.Integer OwnUniqueID;
        internal java.lang.Integer ExternalUniqueID;
        // The offset of the unique IDs of an inserted project's tasks (see MPPReader).
        internal int UniqueIDOffset;

        internal Task(ProjectFile file, XElement element) : base(file, element)
        {
        }

        public java.lang.Integer getUniqueID()
        {
            return OwnUniqueID ?? Int("UID");
        }

        public java.lang.Integer getID()
        {
            return Int("ID");
        }

        public string getName()
        {
            return Text("Name");
        }

        public java.lang.Integer getOutlineLevel()
        {
            return Int("OutlineLevel");
        }

        public string getOutlineNumber()
        {
            return Text("OutlineNumber");
        }

        public string getWBS()
        {
            return Text("WBS");
        }

        public UUID getGUID()
        {
            return Guid("GUID");
        }

        public string getNotes()
        {
            return Text("Notes");
        }

        public string getContact()
        {
            return Text("Contact");
        }

        public string getHyperlink()
        {
            return Text("Hyperlink");
        }

        public string getHyperlinkSubAddress()
        {
            return Text("HyperlinkSubAddress");
        }

        public List getChildTasks()
        {
            return Children;
        }

        /// <summary>The links to this task's predecessors, or null when it has none.</summary>
        public List getPredecessors()
        {
            return Predecessors;
        }

        public ProjectCalendar getCalendar()
        {
            double? uid = ParseDouble(Text("CalendarUID"));
            ProjectCalendar calendar;
            if (uid.HasValue && _file.CalendarsByUniqueID.TryGetValue((int)uid.Value, out calendar))
            {
                return calendar;
            }
            return null;
        }

        // Dates

        public Date getStart() { return DateOf("Start"); }
        public Date getFinish() { return DateOf("Finish"); }
        public Date getActualStart() { return DateOf("ActualStart"); }
        public Date getActualFinish() { return DateOf("ActualFinish"); }
        public Date getEarlyStart() { return DateOf("EarlyStart"); }
        public Date getEarlyFinish() { return DateOf("EarlyFinish"); }
        public Date getLateStart() { return DateOf("LateStart"); }
        public Date getLateFinish() { return DateOf("LateFinish"); }
        public Date getConstraintDate() { return DateOf("ConstraintDate"); }
        public Date getDeadline() { return DateOf("Deadline"); }
        public Date getCreateDate() { return DateOf("CreateDate"); }
        public Date getResume() { return DateOf("Resume"); }
        public Date getStop() { return DateOf("Stop"); }
        public Date getPreleveledStart() { return DateOf("PreLeveledStart"); }
        public Date getPreleveledFinish() { return DateOf("PreLeveledFinish"); }

        // Durations and work

        public Duration getDuration() { return Dur("Duration"); }
        public Duration getActualDuration() { return Dur("ActualDuration"); }
        public Duration getRemainingDuration() { return Dur("RemainingDuration"); }
        public Duration getWork() { return Work("Work"); }
        public Duration getActualWork() { return Work("ActualWork"); }
        public Duration getRemainingWork() { return Work("RemainingWork"); }
        public Duration getOvertimeWork() { return Work("OvertimeWork"); }
        public Duration getActualOvertimeWork() { return Work("ActualOvertimeWork"); }
        public Duration getFreeSlack() { return Tenths("FreeSlack"); }
        public Duration getTotalSlack() { return Tenths("TotalSlack"); }
        public Duration getStartSlack() { return Tenths("StartSlack"); }
        public Duration getFinishSlack() { return Tenths("FinishSlack"); }
        public Duration getLevelingDelay() { return Tenths("LevelingDelay"); }

        // Costs

        public java.lang.Number getCost() { return Currency("Cost"); }
        public java.lang.Number getFixedCost() { return Currency("FixedCost"); }
        public java.lang.Number getActualCost() { return Currency("ActualCost"); }
        public java.lang.Number getRemainingCost() { return Currency("RemainingCost"); }
        public java.lang.Number getOvertimeCost() { return Currency("OvertimeCost"); }
        public java.lang.Number getActualOvertimeCost() { return Currency("ActualOvertimeCost"); }
        public java.lang.Number getACWP() { return Currency("ACWP"); }
        public java.lang.Number getBCWP() { return Currency("BCWP"); }
        public java.lang.Number getBCWS() { return Currency("BCWS"); }

        // Progress

        public java.lang.Number getPercentageComplete() { return Num("PercentComplete"); }
        public java.lang.Number getPercentageWorkComplete() { return Num("PercentWorkComplete"); }
        public java.lang.Number getPhysicalPercentComplete() { return Num("PhysicalPercentComplete"); }

        // Flags

        public bool getSummary() { return Flag("Summary"); }
        public bool getMilestone() { return Flag("Milestone"); }
        public bool getCritical() { return Flag("Critical"); }
        public bool getEstimated() { return Flag("Estimated"); }
        public bool getEffortDriven() { return Flag("EffortDriven"); }
        public bool getRecurring() { return Flag("Recurring"); }
        public bool getMarked() { return Flag("Marked"); }
        public bool getHideBar() { return Flag("HideBar"); }
        public bool getRollup() { return Flag("Rollup"); }
        public bool getIgnoreResourceCalendar() { return Flag("IgnoreResourceCalendar"); }
        public bool getLevelAssignments() { return Flag("LevelAssignments"); }
        public bool getLevelingCanSplit() { return Flag("LevelingCanSplit"); }
        public bool getOverAllocated() { return Flag("OverAllocated"); }
        public bool getSubprojectReadOnly() { return Flag("IsSubprojectReadOnly"); }

        public bool getExternalTask()
        {
            return External || Flag("ExternalTask");
        }

        // Coded values. Where the file leaves out a constraint, accrual or task type, Microsoft
        // Project takes its default (as soon as possible; the project's default accrual and task
        // type, else prorated and fixed units), and so do these getters.

        public ConstraintType getConstraintType()
        {
            java.lang.Integer code = Int("ConstraintType");
            return ConstraintType.getInstance(code == null ? 0 : code.intValue());
        }

        public AccrueType getFixedCostAccrual()
        {
            java.lang.Integer code = Int("FixedCostAccrual") ?? _file.Header.Int("DefaultFixedCostAccrual");
            return AccrueType.getInstance(code == null ? 3 : code.intValue());
        }

        public TaskType getType()
        {
            java.lang.Integer code = Int("Type") ?? _file.Header.Int("DefaultTaskType");
            return TaskType.getInstance(code == null ? 0 : code.intValue());
        }

        public EarnedValueMethod getEarnedValueMethod()
        {
            java.lang.Integer code = Int("EarnedValueMethod");
            return code == null ? null : EarnedValueMethod.getInstance(code.intValue());
        }

        public Priority getPriority()
        {
            java.lang.Integer code = Int("Priority");
            return code == null ? null : Priority.getInstance(code.intValue());
        }

        // Subprojects

        /// <summary>The inserted project file of a subproject task, or null for other tasks.</summary>
        public SubProject getSubProject()
        {
            string name = Text("SubprojectName");
            if (!Flag("IsSubproject") || string.IsNullOrEmpty(name))
            {
                return null;
            }
            return new SubProject(name);
        }

        /// <summary>
        /// For a subproject task, the offset added to the unique IDs of the inserted project's
        /// tasks; for a task of another project, the offset of that project when this file
        /// inserts it; else 0.
        /// </summary>
        public java.lang.Integer getSubprojectTasksUniqueIDOffset()
        {
            return new java.lang.Integer(UniqueIDOffset);
        }

        /// <summary>For a task of another project: its unique ID in that project; else null.</summary>
        public java.lang.Integer getSubprojectTaskUniqueID()
        {
            return ExternalUniqueID;
        }

        // Baselines

        public java.lang.Number getBaselineCost() { return BaselineCost(0); }
        public java.lang.Number getBaselineCost(int number) { return BaselineCost(number); }
        public Duration getBaselineDuration() { return BaselineDuration(0); }
        public Duration getBaselineDuration(int number) { return BaselineDuration(number); }
        public Duration getBaselineWork() { return BaselineWork(0); }
        public Duration getBaselineWork(int number) { return BaselineWork(number); }
        public Date getBaselineStart() { return BaselineDate(0, "Start"); }
        public Date getBaselineStart(int number) { return BaselineDate(number, "Start"); }
        public Date getBaselineFinish() { return BaselineDate(0, "Finish"); }
        public Date getBaselineFinish(int number) { return BaselineDate(number, "Finish"); }

        // Variances from the baseline, worked out from the values the file holds

        public java.lang.Number getCostVariance()
        {
            return Difference(getCost(), getBaselineCost());
        }

        public Duration getDurationVariance()
        {
            return Difference(getDuration(), getBaselineDuration());
        }

        public Duration getWorkVariance()
        {
            return Difference(getWork(), getBaselineWork());
        }

        public Duration getStartVariance()
        {
            return DateVariance(getBaselineStart(), getStart());
        }

        public Duration getFinishVariance()
        {
            return DateVariance(getBaselineFinish(), getFinish());
        }

        /// <summary>Working time from the baseline date to the date, on the task's calendar (else the project's), in the task's duration unit.</summary>
        private Duration DateVariance(Date baseline, Date date)
        {
            ProjectCalendar calendar = getCalendar() ?? _file.DefaultCalendar;
            if (baseline == null || date == null || calendar == null)
            {
                return null;
            }
            return _file.FromMinutes(calendar.WorkingMinutes(baseline.Value, date.Value), DurationUnits(_element));
        }

        // Custom fields

        public string getText1() { return CustomText("Text1"); }
        public string getText2() { return CustomText("Text2"); }
        public string getText3() { return CustomText("Text3"); }
        public string getText4() { return CustomText("Text4"); }
        public string getText5() { return CustomText("Text5"); }
        public string getText6() { return CustomText("Text6"); }
        public string getText7() { return CustomText("Text7"); }
        public string getText8() { return CustomText("Text8"); }
        public string getText9() { return CustomText("Text9"); }
        public string getText10() { return CustomText("Text10"); }
        public string getText11() { return CustomText("Text11"); }
        public string getText12() { return CustomText("Text12"); }
        public string getText13() { return CustomText("Text13"); }
        public string getText14() { return CustomText("Text14"); }
        public string getText15() { return CustomText("Text15"); }
        public string getText16() { return CustomText("Text16"); }
        public string getText17() { return CustomText("Text17"); }
        public string getText18() { return CustomText("Text18"); }
        public string getText19() { return CustomText("Text19"); }
        public string getText20() { return CustomText("Text20"); }
        public string getText21() { return CustomText("Text21"); }
        public string getText22() { return CustomText("Text22"); }
        public string getText23() { return CustomText("Text23"); }
        public string getText24() { return CustomText("Text24"); }
        public string getText25() { return CustomText("Text25"); }
        public string getText26() { return CustomText("Text26"); }
        public string getText27() { return CustomText("Text27"); }
        public string getText28() { return CustomText("Text28"); }
        public string getText29() { return CustomText("Text29"); }
        public string getText30() { return CustomText("Text30"); }

        public java.lang.Number getNumber1() { return CustomNumber("Number1"); }
        public java.lang.Number getNumber2() { return CustomNumber("Number2"); }
        public java.lang.Number getNumber3() { return CustomNumber("Number3"); }
        public java.lang.Number getNumber4() { return CustomNumber("Number4"); }
        public java.lang.Number getNumber5() { return CustomNumber("Number5"); }
        public java.lang.Number getNumber6() { return CustomNumber("Number6"); }
        public java.lang.Number getNumber7() { return CustomNumber("Number7"); }
        public java.lang.Number getNumber8() { return CustomNumber("Number8"); }
        public java.lang.Number getNumber9() { return CustomNumber("Number9"); }
        public java.lang.Number getNumber10() { return CustomNumber("Number10"); }
        public java.lang.Number getNumber11() { return CustomNumber("Number11"); }
        public java.lang.Number getNumber12() { return CustomNumber("Number12"); }
        public java.lang.Number getNumber13() { return CustomNumber("Number13"); }
        public java.lang.Number getNumber14() { return CustomNumber("Number14"); }
        public java.lang.Number getNumber15() { return CustomNumber("Number15"); }
        public java.lang.Number getNumber16() { return CustomNumber("Number16"); }
        public java.lang.Number getNumber17() { return CustomNumber("Number17"); }
        public java.lang.Number getNumber18() { return CustomNumber("Number18"); }
        public java.lang.Number getNumber19() { return CustomNumber("Number19"); }
        public java.lang.Number getNumber20() { return CustomNumber("Number20"); }

        public java.lang.Number getCost1() { return CustomCost("Cost1"); }
        public java.lang.Number getCost2() { return CustomCost("Cost2"); }
        public java.lang.Number getCost3() { return CustomCost("Cost3"); }
        public java.lang.Number getCost4() { return CustomCost("Cost4"); }
        public java.lang.Number getCost5() { return CustomCost("Cost5"); }
        public java.lang.Number getCost6() { return CustomCost("Cost6"); }
        public java.lang.Number getCost7() { return CustomCost("Cost7"); }
        public java.lang.Number getCost8() { return CustomCost("Cost8"); }
        public java.lang.Number getCost9() { return CustomCost("Cost9"); }
        public java.lang.Number getCost10() { return CustomCost("Cost10"); }

        public bool getFlag1() { return CustomFlag("Flag1"); }
        public bool getFlag2() { return CustomFlag("Flag2"); }
        public bool getFlag3() { return CustomFlag("Flag3"); }
        public bool getFlag4() { return CustomFlag("Flag4"); }
        public bool getFlag5() { return CustomFlag("Flag5"); }
        public bool getFlag6() { return CustomFlag("Flag6"); }
        public bool getFlag7() { return CustomFlag("Flag7"); }
        public bool getFlag8() { return CustomFlag("Flag8"); }
        public bool getFlag9() { return CustomFlag("Flag9"); }
        public bool getFlag10() { return CustomFlag("Flag10"); }
        public bool getFlag11() { return CustomFlag("Flag11"); }
        public bool getFlag12() { return CustomFlag("Flag12"); }
        public bool getFlag13() { return CustomFlag("Flag13"); }
        public bool getFlag14() { return CustomFlag("Flag14"); }
        public bool getFlag15() { return CustomFlag("Flag15"); }
        public bool getFlag16() { return CustomFlag("Flag16"); }
        public bool getFlag17() { return CustomFlag("Flag17"); }
        public bool getFlag18() { return CustomFlag("Flag18"); }
        public bool getFlag19() { return CustomFlag("Flag19"); }
        public bool getFlag20() { return CustomFlag("Flag20"); }

        public Date getDate1() { return CustomDate("Date1"); }
        public Date getDate2() { return CustomDate("Date2"); }
        public Date getDate3() { return CustomDate("Date3"); }
        public Date getDate4() { return CustomDate("Date4"); }
        public Date getDate5() { return CustomDate("Date5"); }
        public Date getDate6() { return CustomDate("Date6"); }
        public Date getDate7() { return CustomDate("Date7"); }
        public Date getDate8() { return CustomDate("Date8"); }
        public Date getDate9() { return CustomDate("Date9"); }
        public Date getDate10() { return CustomDate("Date10"); }

        public Date getStart1() { return CustomDate("Start1"); }
        public Date getStart2() { return CustomDate("Start2"); }
        public Date getStart3() { return CustomDate("Start3"); }
        public Date getStart4() { return CustomDate("Start4"); }
        public Date getStart5() { return CustomDate("Start5"); }
        public Date getStart6() { return CustomDate("Start6"); }
        public Date getStart7() { return CustomDate("Start7"); }
        public Date getStart8() { return CustomDate("Start8"); }
        public Date getStart9() { return CustomDate("Start9"); }
        public Date getStart10() { return CustomDate("Start10"); }

        public Date getFinish1() { return CustomDate("Finish1"); }
        public Date getFinish2() { return CustomDate("Finish2"); }
        public Date getFinish3() { return CustomDate("Finish3"); }
        public Date getFinish4() { return CustomDate("Finish4"); }
        public Date getFinish5() { return CustomDate("Finish5"); }
        public Date getFinish6() { return CustomDate("Finish6"); }
        public Date getFinish7() { return CustomDate("Finish7"); }
        public Date getFinish8() { return CustomDate("Finish8"); }
        public Date getFinish9() { return CustomDate("Finish9"); }
        public Date getFinish10() { return CustomDate("Finish10"); }

        public Duration getDuration1() { return CustomDuration("Duration1"); }
        public Duration getDuration2() { return CustomDuration("Duration2"); }
        public Duration getDuration3() { return CustomDuration("Duration3"); }
        public Duration getDuration4() { return CustomDuration("Duration4"); }
        public Duration getDuration5() { return CustomDuration("Duration5"); }
        public Duration getDuration6() { return CustomDuration("Duration6"); }
        public Duration getDuration7() { return CustomDuration("Duration7"); }
        public Duration getDuration8() { return CustomDuration("Duration8"); }
        public Duration getDuration9() { return CustomDuration("Duration9"); }
        public Duration getDuration10() { return CustomDuration("Duration10"); }

        public string getOutlineCode1() { return CustomText("Outline Code1"); }
        public string getOutlineCode2() { return CustomText("Outline Code2"); }
        public string getOutlineCode3() { return CustomText("Outline Code3"); }
        public string getOutlineCode4() { return CustomText("Outline Code4"); }
        public string getOutlineCode5() { return CustomText("Outline Code5"); }
        public string getOutlineCode6() { return CustomText("Outline Code6"); }
        public string getOutlineCode7() { return CustomText("Outline Code7"); }
        public string getOutlineCode8() { return CustomText("Outline Code8"); }
        public string getOutlineCode9() { return CustomText("Outline Code9"); }
        public string getOutlineCode10() { return CustomText("Outline Code10"); }

        /// <summary>
        /// MPXJ's Task.toString also adds an EXTERNAL marker with the task's unique ID and ID in
        /// the other project for an external task, and a Parent task marker for a task with child
        /// tasks; this stub gives only the ID, unique ID and name.
        /// </summary>
        public override string ToString()
        {
            return "[Task id=" + getID() + " uniqueID=" + getUniqueID() + " name=" + getName() + "]";
        }
    }
}
