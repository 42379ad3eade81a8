/*
 * Compares two project schedules task by task and records which tasks were added, removed or
 * changed. The constructor stores the two source items, the field each project is keyed on and an
 * optional background worker. Calculate then clears or creates every result collection, loads both
 * projects through PELNOTECFactory, and indexes each project's tasks by the value
 * GetUniqueFieldTypeValue reads. It then fills the added and removed maps and the per-attribute
 * key lists for tasks whose keys match. Results are meaningful only after Calculate returns true;
 * on false, LastError holds the reason. PostProgress reports progress only when a worker was
 * given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using pelnotec;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;
using GALDEVIOCommon;

namespace GALDEVIO.Tools.filecompare
{
    /// <summary>
    /// An instance can be reused: each Calculate call empties the same collection objects before
    /// refilling them, so callers that keep references to the lists see them cleared and rebuilt.
    /// </summary>
    public class ScheduleCompareToolPELNOTEC
    {
        #region Private data

        /// <summary>
        /// Chooses which task field keys project 1's tasks; p2UniqueFieldType does the same for
        /// project 2. They may differ, and tasks are matched purely on equal key values, so a task
        /// keyed by Text1 in one file pairs with one keyed by Text3 in the other when both hold
        /// equal values of the same type.
        /// </summary>
        private CriteriaFieldType p1UniqueFieldType;
        private CriteriaFieldType p2UniqueFieldType;
        private DateTime file2AccessDate;
        /// <summary>
        /// Opened on schedulecompare.log under Globals.AppDataFolder when the object is built.
        /// </summary>
        private SPLog log;
        /// <summary>
        /// Public field, emptied or created at the start of each Calculate call alongside the
        /// result collections.
        /// </summary>
        public List<string> Messages;

        /// <summary>
        /// Sources passed to PELNOTECFactory.GetProject inside Calculate; project1 is the side
        /// whose tasks are walked and whose planned dates are tested, while project2 supplies the
        /// status date and the actual dates checked against them.
        /// </summary>
        private ProjectSetItem project1;
        private ProjectSetItem project2;
        /// <summary>
        /// May be null; PostProgress then skips reporting, so Calculate also runs without a worker.
        /// </summary>
        private GALDEVIOInternal.BackgroundWorkerEx backgroundWorker;

        #endregion Private data

        #region Properties

        /// <summary>
        /// Progress percentage kept as a double so the fractional per-task increments in Calculate
        /// accumulate; it is cast to int, truncating, only when posted. With three project 1 keys
        /// the increment is Math.Round(50/3, 2) = 16.67, giving 56.67, 73.34 and 90.01, posted as
        /// 56, 73 and 90.
        /// </summary>
        public double AmountCompleted { get; set; }

        // Headers
        public ProjectHeader Project1Information { get; set; }
        /// <summary>
        /// Its StatusDate is the single reference date for all four schedule-status checks in
        /// Calculate; Project1Information's status date is never read there.
        /// </summary>
        public ProjectHeader Project2Information { get; set; }

        // Tasks
        public Dictionary<object, pelnotec.Task> P1Tasks { get; set; }
        /// <summary>
        /// Both task maps use the default equality of the boxed key values, so keys match only when
        /// the values are equal and of the same runtime type; a null key value would make the
        /// Dictionary calls throw ArgumentNullException.
        /// </summary>
        public Dictionary<object, pelnotec.Task> P2Tasks { get; set; }
        /// <summary>
        /// Keys present in P2Tasks but not in P1Tasks, with the project 2 task as value.
        /// </summary>
        public Dictionary<object, pelnotec.Task> AddedTasks { get; set; }
        /// <summary>
        /// Keys present in P1Tasks but not in P2Tasks, with the project 1 task as value; such tasks
        /// get no attribute comparisons.
        /// </summary>
        public Dictionary<object, pelnotec.Task> RemovedTasks { get; set; }

        // Comparisons
        public List<object> DidNotStartKeys { get; set; }
        /// <summary>
        /// Every comparison list holds keys of tasks that exist in both projects, added in P1Tasks
        /// enumeration order; each matched key is visited once, so a key appears at most once per
        /// list but may appear in several lists.
        /// </summary>
        public List<object> DidNotFinishKeys { get; set; }
        public List<object> ShouldNotHaveStartedKeys { get; set; }
        public List<object> ShouldNotHaveFinishedKeys { get; set; }
        public List<object> StartChangedKeys { get; set; }
        public List<object> FinishChangedKeys { get; set; }
        public List<object> DurationChangedKeys { get; set; }
        /// <summary>
        /// Holds keys as well; filled when a project 1 assignment's resource has no counterpart in
        /// project 2.
        /// </summary>
        public List<object> ResourceChanges { get; set; }
        public List<object> WorkHourChanges { get; set; }
        public List<object> BaselineStartChanges { get; set; }
        public List<object> BaselineFinishChanges { get; set; }
        public List<object> BaselineCostChanges { get; set; }
        public List<object> BaselineDurationChanges { get; set; }
        public List<object> PredecessorChanges { get; set; }
        public List<object> SuccessorChanges { get; set; }
        public List<object> ActualStartChanges { get; set; }
        public List<object> ActualFinishChanges { get; set; }

        /// <summary>
        /// Set to the empty string when Calculate starts, and to an exception message or a
        /// duplicate-key message when it returns false.
        /// </summary>
        public string LastError { get; set; }

        #endregion Properties

        /// <summary>
        /// Only stores its arguments and opens the log; nothing is loaded or compared until
        /// Calculate runs.
        /// </summary>
        public ScheduleCompareToolPELNOTEC(ProjectSetItem project1, ProjectSetItem project2, CriteriaFieldType p1UniqueFieldType, CriteriaFieldType p2UniqueFieldType, GALDEVIOInternal.BackgroundWorkerEx worker)
        {
            this.project1 = project1;
            this.project2 = project2;
            this.p1UniqueFieldType = p1UniqueFieldType;
            this.p2UniqueFieldType = p2UniqueFieldType;
            log = new SPLog(Globals.AppDataFolder, "schedulecompare.log", LogType.Info);
            this.backgroundWorker = worker;
        }

        /// <summary>
        /// Every progress update in Calculate passes through here; a null worker turns it into a
        /// no-op.
        /// </summary>
        private void PostProgress(int percentage, string status)
        {
            if (this.backgroundWorker != null)
            {
                this.backgroundWorker.ReportProgress(percentage, status);
            }
        }

        /// <summary>
        /// Runs the whole comparison: reset results, load both projects, build keyed task maps,
        /// derive added tasks, then walk project 1's keys to derive removed tasks and every change
        /// list. Returns false, with LastError set, if loading throws or a key repeats within one
        /// project; the maps may then be partly filled and the lists incomplete.
        /// </summary>
        public bool Calculate()
        {
            // Cleared first so a successful run never shows an error left over from an earlier
            // failed run.
            LastError = "";

            // Each existing collection is cleared in place rather than replaced, so objects a
            // caller bound to earlier stay the live results; a null collection is created instead.
            if (P1Tasks != null)
            {
                P1Tasks.Clear();
            }
            else
            {
                P1Tasks = new Dictionary<object, pelnotec.Task>();
            }

            if (P2Tasks != null)
            {
                P2Tasks.Clear();
            }
            else
            {
                P2Tasks = new Dictionary<object, pelnotec.Task>();
            }

            if (Messages != null)
            {
                Messages.Clear();
            }
            else
            {
                Messages = new List<string>();
            }

            if (AddedTasks != null)
            {
                AddedTasks.Clear();
            }
            else
            {
                AddedTasks = new Dictionary<object, pelnotec.Task>();
            }

            if (RemovedTasks != null)
            {
                RemovedTasks.Clear();
            }
            else
            {
                RemovedTasks = new Dictionary<object, pelnotec.Task>();
            }

            // The comparison lists follow the same clear-or-create pattern; every one must exist
            // before the comparison loop adds to it.
            if (DidNotStartKeys != null)
            {
                DidNotStartKeys.Clear();
            }
            else
            {
                DidNotStartKeys = new List<object>();
            }

            if (DidNotFinishKeys != null)
            {
                DidNotFinishKeys.Clear();
            }
            else
            {
                DidNotFinishKeys = new List<object>();
            }

            if (ShouldNotHaveStartedKeys != null)
            {
                ShouldNotHaveStartedKeys.Clear();
            }
            else
            {
                ShouldNotHaveStartedKeys = new List<object>();
            }

            if (ShouldNotHaveFinishedKeys != null)
            {
                ShouldNotHaveFinishedKeys.Clear();
            }
            else
            {
                ShouldNotHaveFinishedKeys = new List<object>();
            }

            if (StartChangedKeys != null)
            {
                StartChangedKeys.Clear();
            }
            else
            {
                StartChangedKeys = new List<object>();
            }

            if (FinishChangedKeys != null)
            {
                FinishChangedKeys.Clear();
            }
            else
            {
                FinishChangedKeys = new List<object>();
            }

            if (DurationChangedKeys != null)
            {
                DurationChangedKeys.Clear();
            }
            else
            {
                DurationChangedKeys = new List<object>();
            }

            if (ResourceChanges != null)
            {
                ResourceChanges.Clear();
            }
            else
            {
                ResourceChanges = new List<object>();
            }

            if (WorkHourChanges != null)
            {
                WorkHourChanges.Clear();
            }
            else
            {
                WorkHourChanges = new List<object>();
            }

            if (BaselineStartChanges != null)
            {
                BaselineStartChanges.Clear();
            }
            else
            {
                BaselineStartChanges = new List<object>();
            }

            if (BaselineFinishChanges != null)
            {
                BaselineFinishChanges.Clear();
            }
            else
            {
                BaselineFinishChanges = new List<object>();
            }

            if (BaselineCostChanges != null)
            {
                BaselineCostChanges.Clear();
            }
            else
            {
                BaselineCostChanges = new List<object>();
            }

            if (BaselineDurationChanges != null)
            {
                BaselineDurationChanges.Clear();
            }
            else
            {
                BaselineDurationChanges = new List<object>();
            }

            if (PredecessorChanges != null)
            {
                PredecessorChanges.Clear();
            }
            else
            {
                PredecessorChanges = new List<object>();
            }

            if (SuccessorChanges != null)
            {
                SuccessorChanges.Clear();
            }
            else
            {
                SuccessorChanges = new List<object>();
            }

            if (ActualStartChanges != null)
            {
                ActualStartChanges.Clear();
            }
            else
            {
                ActualStartChanges = new List<object>();
            }

            if (ActualFinishChanges != null)
            {
                ActualFinishChanges.Clear();
            }
            else
            {
                ActualFinishChanges = new List<object>();
            }

            // Display processing messages
            AmountCompleted = 10;
            // First progress post, at 10, before the projects are read; the later fixed steps post
            // 20, 30 and 40.
            PostProgress((int)AmountCompleted, "");

            PELNOTECFactory factory = new PELNOTECFactory();
            pelnotec.Project p1 = null;
            pelnotec.Project p2 = null;

            // Extract from schedules
            try
            {
                // Both loads share one try block: if the first throws, the second is not
                // attempted, and any exception becomes LastError with a false result.
                // Project1Information and Project2Information then keep their values from a
                // previous run, since they are only set after both loads succeed.
                p1 = factory.GetProject(project1);
                p2 = factory.GetProject(project2);
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return false;
            }

            // Save project information
            Project1Information = p1.Header;
            Project2Information = p2.Header;

            // Set P1 tasks
            foreach (pelnotec.Task t in p1.Tasks)
            {
                // Null entries in the task list are skipped rather than keyed.
                if (t != null)
                {
                    // A key that repeats within project 1 stops the whole comparison, since one
                    // dictionary slot cannot hold two tasks; for two tasks both holding Text1
                    // value A, the second one's name and UniqueID go into LastError and Calculate
                    // returns false.
                    if (P1Tasks.ContainsKey(GetUniqueFieldTypeValue(p1UniqueFieldType, t)))
                    {
                        this.LastError = string.Format("Key field for task: {0}, UID: {1} already exists.  Cannot continue comparison.", t.Name, t.UniqueID);
                        return false;
                    }
                    else
                    {
                        P1Tasks.Add(GetUniqueFieldTypeValue(p1UniqueFieldType, t), t);
                    }
                }
            }

            AmountCompleted = 20;
            PostProgress((int)AmountCompleted, "");

            // Set P2 tasks
            foreach (pelnotec.Task t in p2.Tasks)
            {
                if (t != null)
                {
                    // Project 2 is held to the same one-task-per-key rule, using its own key
                    // field.
                    if (P2Tasks.ContainsKey(GetUniqueFieldTypeValue(p2UniqueFieldType, t)))
                    {
                        this.LastError = string.Format("Key field for task: {0}, UID: {1} already exists.  Cannot continue comparison.", t.Name, t.UniqueID);
                        return false;
                    }
                    else
                    {
                        P2Tasks.Add(GetUniqueFieldTypeValue(p2UniqueFieldType, t), t);
                    }
                }
            }

            AmountCompleted = 30;
            PostProgress((int)AmountCompleted, "");

            // Get comparisons
            // Create Added Task List
            foreach (KeyValuePair<object, pelnotec.Task> kvp in P2Tasks)
            {
                // Added tasks are collected before the main loop, by scanning project 2 for keys
                // missing from project 1.
                if (!P1Tasks.ContainsKey(kvp.Key))
                {
                    AddedTasks.Add(kvp.Key, kvp.Value);
                }
            }

            AmountCompleted = 40;
            // After this post the per-task loop shares the remaining 50 points among P1Tasks'
            // entries, so progress ends near 90 rather than 100.
            PostProgress((int)AmountCompleted, "");

            // Calculate progress increment for each for loop
            double progressIncrement = Math.Round((50d / P1Tasks.Count), 2);

            // Get comparisons
            foreach (KeyValuePair<object, pelnotec.Task> kvp in P1Tasks)
            {
                // Create removed task list
                if (!P2Tasks.ContainsKey(kvp.Key))
                {
                    // A removed task gets no attribute checks but still advances progress, because
                    // the increment sits after the if/else.
                    RemovedTasks.Add(kvp.Key, kvp.Value);
                }
                else
                {
                    // Get attributes of interest
                    // A field the reader left unset has no wrapper; it reads as no date or zero.
                    DateTime statusDate = Project2Information.StatusDate?.Value ?? DateTime.MinValue;
                    // When project 2 has no status date, statusDate is MinValue, and no set date
                    // can be on or before it, so the four status checks below never flag anything.
                    DateTime t1StartDate = kvp.Value.StartDate?.Value ?? DateTime.MinValue;
                    DateTime t2StartDate = P2Tasks[kvp.Key].StartDate?.Value ?? DateTime.MinValue;
                    DateTime t1ActualStartDate = kvp.Value.ActualStartDate?.Value ?? DateTime.MinValue;
                    DateTime t2ActualStartDate = P2Tasks[kvp.Key].ActualStartDate?.Value ?? DateTime.MinValue;
                    DateTime t1FinishDate = kvp.Value.FinishDate?.Value ?? DateTime.MinValue;
                    DateTime t2FinishDate = P2Tasks[kvp.Key].FinishDate?.Value ?? DateTime.MinValue;
                    DateTime t1ActualFinishDate = kvp.Value.ActualFinishDate?.Value ?? DateTime.MinValue;
                    DateTime t2ActualFinishDate = P2Tasks[kvp.Key].ActualFinishDate?.Value ?? DateTime.MinValue;
                    // Durations and work are unwrapped twice, wrapper then inner value; an unset
                    // duration reads as 0, so unset in one project and 0 in the other counts as
                    // unchanged.
                    double t1Duration = kvp.Value.Duration?.Value?.Value ?? 0;
                    double t2Duration = P2Tasks[kvp.Key].Duration?.Value?.Value ?? 0;
                    // Missing assignment sets become empty sets so the resource comparison needs
                    // no null checks; an empty project 1 set never flags a change.
                    Set<Assignment> t1Assignments = kvp.Value.Assignments?.Value ?? new Set<Assignment>();
                    Set<Assignment> t2Assignments = P2Tasks[kvp.Key].Assignments?.Value ?? new Set<Assignment>();
                    double t1Work = kvp.Value.Work?.Value?.Value ?? 0;
                    double t2Work = P2Tasks[kvp.Key].Work?.Value?.Value ?? 0;
                    DateTime t1BaselineStart = kvp.Value.BaselineStartDate?.Value ?? DateTime.MinValue;
                    DateTime t2BaselineStart = P2Tasks[kvp.Key].BaselineStartDate?.Value ?? DateTime.MinValue;
                    DateTime t1BaselineFinish = kvp.Value.BaselineFinishDate?.Value ?? DateTime.MinValue;
                    DateTime t2BaselineFinish = P2Tasks[kvp.Key].BaselineFinishDate?.Value ?? DateTime.MinValue;
                    // Baseline cost is unwrapped once, unlike the duration-style fields.
                    double t1BaselineCost = kvp.Value.BaselineCost?.Value ?? 0;
                    double t2BaselineCost = P2Tasks[kvp.Key].BaselineCost?.Value ?? 0;
                    double t1BaselineDuration = kvp.Value.BaselineDuration?.Value?.Value ?? 0;
                    double t2BaselineDuration = P2Tasks[kvp.Key].BaselineDuration?.Value?.Value ?? 0;

                    // Should have started
                    if (t1StartDate != DateTime.MinValue && t1StartDate <= statusDate)
                    {
                        // Flags a task planned in project 1 to start on or before the status date
                        // that has no actual start in project 2, or one after it. With status day
                        // 10 and a planned start on day 5, a project 2 actual start on day 12 or
                        // none at all flags the task; an actual start on day 9 does not.
                        if (t2ActualStartDate == DateTime.MinValue ||
                            t2ActualStartDate > statusDate)
                        {
                            this.DidNotStartKeys.Add(kvp.Key);
                        }
                    }

                    // Should have completed
                    if (t1FinishDate != DateTime.MinValue && t1FinishDate <= statusDate)
                    {
                        // Same test for finishing: a planned finish on or before the status date
                        // needs a project 2 actual finish on or before it.
                        if (t2ActualFinishDate == DateTime.MinValue ||
                            t2ActualFinishDate > statusDate)
                        {
                            this.DidNotFinishKeys.Add(kvp.Key);
                        }
                    }

                    // Should not have been in progress
                    if (t2ActualStartDate != DateTime.MinValue && t2ActualStartDate <= statusDate &&
                        t1StartDate > statusDate)
                    {
                        // The reverse case: project 2 shows an actual start on or before the
                        // status date while project 1 planned the start after it. An unset project
                        // 1 start is MinValue and never after the status date, so tasks without a
                        // planned start are never flagged here.
                        this.ShouldNotHaveStartedKeys.Add(kvp.Key);
                    }

                    // Should not have been completed
                    if (t2ActualFinishDate != DateTime.MinValue && t2ActualFinishDate <= statusDate &&
                        t1FinishDate > statusDate)
                    {
                        // Same reverse test for finishes, comparing project 2's actual finish with
                        // project 1's planned finish.
                        this.ShouldNotHaveFinishedKeys.Add(kvp.Key);
                    }
                    
                    // Start dates have been modified
                    if (t1StartDate != t2StartDate)
                    {
                        // Unset dates compare as MinValue, so a start present in one project and
                        // absent in the other counts as a change.
                        this.StartChangedKeys.Add(kvp.Key);
                    }

                    // Finish dates have been modified
                    if (t1FinishDate != t2FinishDate)
                    {
                        this.FinishChangedKeys.Add(kvp.Key);
                    }

                    // Duration has been modified
                    if (t1Duration != t2Duration)
                    {
                        // Durations and the other numbers below use exact double equality, so any
                        // difference in stored value, however small, flags the key.
                        this.DurationChangedKeys.Add(kvp.Key);
                    }

                    // Resources have been changed
                    if (t1Assignments.Select(AssignmentKey).Except(t2Assignments.Select(AssignmentKey)).Count() > 0)
                    {
                        // Except is one-directional: only assignments in project 1 that are
                        // missing from project 2 are flagged. A task that only gains assignments
                        // is not listed. The two projects are read separately, so assignments
                        // are compared by their resource, not as objects.
                        this.ResourceChanges.Add(kvp.Key);
                    }

                    // Work has been modified
                    if (t1Work != t2Work)
                    {
                        // Work compares exactly; unset work reads as 0, as duration does.
                        this.WorkHourChanges.Add(kvp.Key);
                    }

                    // Baseline start has changed
                    if (t1BaselineStart != t2BaselineStart)
                    {
                        // Baseline dates default to MinValue too, so a baseline set in project 2
                        // where project 1 had none flags the key here and in the baseline finish
                        // check.
                        this.BaselineStartChanges.Add(kvp.Key);
                    }

                    // Baseline finish has changed
                    if (t1BaselineFinish != t2BaselineFinish)
                    {
                        this.BaselineFinishChanges.Add(kvp.Key);
                    }

                    // Baseline cost has changed
                    if (t1BaselineCost != t2BaselineCost)
                    {
                        this.BaselineCostChanges.Add(kvp.Key);
                    }

                    // Baseline duration has changed
                    if (t1BaselineDuration != t2BaselineDuration)
                    {
                        this.BaselineDurationChanges.Add(kvp.Key);
                    }

                    // Check predecessors
                    if (kvp.Value.Predecessors != null)
                    {
                        // Get task relations
                        Set<Relation> p1Preds = kvp.Value.Predecessors.Value;
                        // A project 2 task without links has none to keep. As with resources,
                        // only links that were dropped or changed count, not links that were only
                        // added.
                        Set<Relation> p2Preds = P2Tasks[kvp.Key].Predecessors?.Value ?? new Set<Relation>();
                        // Links are compared by linked task, type and lag, not as objects.
                        if (p1Preds.Select(RelationKey).Except(p2Preds.Select(RelationKey)).Count() > 0)
                        {
                            // Only reached when the project 1 task has a predecessor wrapper;
                            // without one the task is never listed, whatever project 2 holds.
                            PredecessorChanges.Add(kvp.Key);
                        }
                    }

                    // Check successors
                    if (kvp.Value.Successors != null)
                    {
                        // Get task relations
                        Set<Relation> p1Succs = kvp.Value.Successors.Value;
                        // Successors use the same one-directional, key-based test as predecessors.
                        Set<Relation> p2Succs = P2Tasks[kvp.Key].Successors?.Value ?? new Set<Relation>();
                        // For example, a project 1 link to the task with unique ID 12 and lag 0
                        // keys as 12/<type name>/0; if project 2 keeps that link but with lag 2,
                        // its key ends in /2, the project 1 key has no match, and the task is
                        // listed.
                        if (p1Succs.Select(RelationKey).Except(p2Succs.Select(RelationKey)).Count() > 0)
                        {
                            SuccessorChanges.Add(kvp.Key);
                        }
                    }

                    // Actual start has changed
                    if (t1ActualStartDate != t2ActualStartDate)
                    {
                        // Actual dates are compared directly as well, so recording an actual start
                        // in project 2 for a task with none in project 1 lists it here.
                        this.ActualStartChanges.Add(kvp.Key);
                    }

                    // Actual finish has changed
                    if (t1ActualFinishDate != t2ActualFinishDate)
                    {
                        this.ActualFinishChanges.Add(kvp.Key);
                    }
                }

                // Advances once per project 1 key, removed or matched, so every entry moves
                // progress by the same step.
                AmountCompleted += progressIncrement;
                PostProgress((int)AmountCompleted, "");
            }

            // Progress stops near 90; no final post at 100 is made here.
            return true;
        }

        /// <summary>
        /// An assignment as its resource's unique ID, the same in both projects.
        /// </summary>
        private static string AssignmentKey(Assignment assignment)
        {
            // Any missing link in the chain yields the empty string, so assignments without a
            // resolvable resource share one key, and one such assignment in project 1 is matched
            // by any such assignment in project 2. Except also drops duplicates, so two
            // assignments of the same resource count as one.
            Resource resource = assignment?.Resource?.Value;
            return resource?.UniqueID == null ? "" : resource.UniqueID.Value.ToString();
        }

        /// <summary>
        /// A link as "linked task's unique ID/type/lag", the same in both projects.
        /// </summary>
        private static string RelationKey(Relation relation)
        {
            // Each part falls back to the empty string on its own, so a link with no task, type or
            // lag keys as "//". The type part is the runtime type name of the Type value, not the
            // value itself.
            pelnotec.Task task = relation?.Task?.Value;
            string uid = task?.UniqueID == null ? "" : task.UniqueID.Value.ToString();
            string type = relation?.Type?.Value == null ? "" : relation.Type.Value.GetType().Name;
            // Lag is unwrapped twice, wrapper then inner value, like durations.
            string lag = relation?.Lag?.Value is null ? "" : relation.Lag.Value.Value.ToString();
            return uid + "/" + type + "/" + lag;
        }

        /// <summary>
        /// Forwards a reader's status text at the current percentage, only for events that report
        /// an extracted task.
        /// </summary>
        private void TaskExtractionUpdate(object sender, GALDEVIOCommon.Objects.TaskExtractionArgs e)
        {
            if (e.TaskExtracted)
            {
                PostProgress((int)AmountCompleted, e.StatusText);
            }
        }

        /// <summary>
        /// Reads the chosen custom field or the unique ID from a task and returns it boxed as
        /// object; Calculate uses it as the dictionary key, so every task needs a non-null value in
        /// the chosen field.
        /// </summary>
        public object GetUniqueFieldTypeValue(GALDEVIOCommon.CriteriaFieldType uniqueFieldType, pelnotec.Task task)
        {
            object retval = null;

            switch (uniqueFieldType)
            {
                // Number1 to Number20 and Text1 to Text30 each map to the task field of the same
                // name.
                case CriteriaFieldType.Number1:
                    retval = task.Number1.Value;
                    break;
                case CriteriaFieldType.Number2:
                    retval = task.Number2.Value;
                    break;
                case CriteriaFieldType.Number3:
                    retval = task.Number3.Value;
                    break;
                case CriteriaFieldType.Number4:
                    retval = task.Number4.Value;
                    break;
                case CriteriaFieldType.Number5:
                    retval = task.Number5.Value;
                    break;
                case CriteriaFieldType.Number6:
                    retval = task.Number6.Value;
                    break;
                case CriteriaFieldType.Number7:
                    retval = task.Number7.Value;
                    break;
                case CriteriaFieldType.Number8:
                    retval = task.Number8.Value;
                    break;
                case CriteriaFieldType.Number9:
                    retval = task.Number9.Value;
                    break;
                case CriteriaFieldType.Number10:
                    retval = task.Number10.Value;
                    break;
                case CriteriaFieldType.Number11:
                    retval = task.Number11.Value;
                    break;
                case CriteriaFieldType.Number12:
                    retval = task.Number12.Value;
                    break;
                case CriteriaFieldType.Number13:
                    retval = task.Number13.Value;
                    break;
                case CriteriaFieldType.Number14:
                    retval = task.Number14.Value;
                    break;
                case CriteriaFieldType.Number15:
                    retval = task.Number15.Value;
                    break;
                case CriteriaFieldType.Number16:
                    retval = task.Number16.Value;
                    break;
                case CriteriaFieldType.Number17:
                    retval = task.Number17.Value;
                    break;
                case CriteriaFieldType.Number18:
                    retval = task.Number18.Value;
                    break;
                case CriteriaFieldType.Number19:
                    retval = task.Number19.Value;
                    break;
                case CriteriaFieldType.Number20:
                    retval = task.Number20.Value;
                    break;
                case CriteriaFieldType.Text1:
                    retval = task.Text1.Value;
                    break;
                case CriteriaFieldType.Text2:
                    retval = task.Text2.Value;
                    break;
                case CriteriaFieldType.Text3:
                    retval = task.Text3.Value;
                    break;
                case CriteriaFieldType.Text4:
                    retval = task.Text4.Value;
                    break;
                case CriteriaFieldType.Text5:
                    retval = task.Text5.Value;
                    break;
                case CriteriaFieldType.Text6:
                    retval = task.Text6.Value;
                    break;
                case CriteriaFieldType.Text7:
                    retval = task.Text7.Value;
                    break;
                case CriteriaFieldType.Text8:
                    retval = task.Text8.Value;
                    break;
                case CriteriaFieldType.Text9:
                    retval = task.Text9.Value;
                    break;
                case CriteriaFieldType.Text10:
                    retval = task.Text10.Value;
                    break;
                case CriteriaFieldType.Text11:
                    retval = task.Text11.Value;
                    break;
                case CriteriaFieldType.Text12:
                    retval = task.Text12.Value;
                    break;
                case CriteriaFieldType.Text13:
                    retval = task.Text13.Value;
                    break;
                case CriteriaFieldType.Text14:
                    retval = task.Text14.Value;
                    break;
                case CriteriaFieldType.Text15:
                    retval = task.Text15.Value;
                    break;
                case CriteriaFieldType.Text16:
                    retval = task.Text16.Value;
                    break;
                case CriteriaFieldType.Text17:
                    retval = task.Text17.Value;
                    break;
                case CriteriaFieldType.Text18:
                    retval = task.Text18.Value;
                    break;
                case CriteriaFieldType.Text19:
                    retval = task.Text19.Value;
                    break;
                case CriteriaFieldType.Text20:
                    retval = task.Text20.Value;
                    break;
                case CriteriaFieldType.Text21:
                    retval = task.Text21.Value;
                    break;
                case CriteriaFieldType.Text22:
                    retval = task.Text22.Value;
                    break;
                case CriteriaFieldType.Text23:
                    retval = task.Text23.Value;
                    break;
                case CriteriaFieldType.Text24:
                    retval = task.Text24.Value;
                    break;
                case CriteriaFieldType.Text25:
                    retval = task.Text25.Value;
                    break;
                case CriteriaFieldType.Text26:
                    retval = task.Text26.Value;
                    break;
                case CriteriaFieldType.Text27:
                    retval = task.Text27.Value;
                    break;
                case CriteriaFieldType.Text28:
                    retval = task.Text28.Value;
                    break;
                case CriteriaFieldType.Text29:
                    retval = task.Text29.Value;
                    break;
                case CriteriaFieldType.Text30:
                    retval = task.Text30.Value;
                    break;
                // UniqueID is chosen explicitly here, and the default branch below falls back to
                // it for any other field type.
                case CriteriaFieldType.UniqueID:
                    retval = task.UniqueID.Value;
                    break;
                default:
                    retval = task.UniqueID.Value;
                    break;
            }

            return retval;
        }
    }
}
