/*
 * Compares two schedules task by task. Calculate first resets every result collection and reads
 * each schedule's project information. It then extracts each schedule's active tasks into a map
 * keyed by the field chosen for that schedule through GetUniqueFieldTypeValue. Keys are sorted
 * into added, removed and matched tasks, and matched tasks are checked against the second
 * schedule's status date and for changes in dates, duration, resources, work, baseline values,
 * links and actuals. Progress, including status text relayed from task extraction, goes to the
 * optional background worker, and a failure returns false with LastError set.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using GALDEVIOInternal;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIO.Tools.filecompare;
using GALDEVIOInternal.Objects;
using GALDEVIO.Tools.criticalpath;

namespace GALDEVIO.Tools.filecompare
{
    /// <summary>
    /// Results live in public properties and stay valid until the next Calculate call, which
    /// empties them in place.
    /// </summary>
    public class ScheduleCompareTool
    {
        #region variable definitions

        /// <summary>
        /// Field whose value keys project 1's tasks; project 2 has its own, so the two schedules
        /// may be matched on different fields.
        /// </summary>
        private CriteriaFieldType p1UniqueFieldType;
        private CriteriaFieldType p2UniqueFieldType;
        private DateTime file2AccessDate;
        /// <summary>
        /// Info log written to schedulecompare.log in the application data folder, created with
        /// each instance.
        /// </summary>
        private SPLog log;
        /// <summary>
        /// Emptied, or created, at the start of each Calculate.
        /// </summary>
        public List<string> Messages;
        private ProjectSetItem project1;
        private ProjectSetItem project2;
        /// <summary>
        /// May be null, in which case PostProgress reports nothing.
        /// </summary>
        private BackgroundWorkerEx backgroundWorker;

        #endregion

        #region Properties

        /// <summary>
        /// Percent done: 10 after reading project information, 20 and 30 after each extraction, 40
        /// after finding additions, then up to about 90 as project 1's tasks are compared.
        /// </summary>
        public double AmountCompleted
        {
            get;
            set;
        }

        /// <summary>
        /// Taken from the first entry the abstracter returns for project 1.
        /// </summary>
        public ProjectInformation Project1Information
        {
            get;
            set;
        }

        /// <summary>
        /// Calculate reads its StatusDate for every matched task, so it must have been read before
        /// the comparison loop.
        /// </summary>
        public ProjectInformation Project2Information
        {
            get;
            set;
        }

        /// <summary>
        /// Project 1's active tasks keyed by GetUniqueFieldTypeValue with p1UniqueFieldType; a
        /// repeated key makes Calculate fail.
        /// </summary>
        public Dictionary<object, IBelrovelTask> P1Tasks
        {
            get;
            set;
        }

        public Dictionary<object, IBelrovelTask> P2Tasks
        {
            get;
            set;
        }

        /// <summary>
        /// Tasks whose key is in project 2 only; the values are project 2's tasks.
        /// </summary>
        public Dictionary<object, IBelrovelTask> AddedTasks
        {
            get;
            set;
        }

        /// <summary>
        /// Tasks whose key is in project 1 only; the values are project 1's tasks, and these get no
        /// further checks.
        /// </summary>
        public Dictionary<object, IBelrovelTask> RemovedTasks
        {
            get;
            set;
        }

        /// <summary>
        /// The key lists from here down hold only keys present in both maps, so tasks are looked up
        /// in P1Tasks or P2Tasks; one key can appear in many lists.
        /// </summary>
        public List<object> DidNotStartKeys
        {
            get;
            set;
        }

        public List<object> DidNotFinishKeys
        {
            get;
            set;
        }

        public List<object> ShouldNotHaveStartedKeys
        {
            get;
            set;
        }

        public List<object> ShouldNotHaveFinishedKeys
        {
            get;
            set;
        }

        /// <summary>
        /// This and the other change lists compare the two schedules' values directly, with no
        /// status date involved.
        /// </summary>
        public List<object> StartChangedKeys
        {
            get;
            set;
        }

        public List<object> FinishChangedKeys
        {
            get;
            set;
        }

        public List<object> DurationChangedKeys
        {
            get;
            set;
        }

        /// <summary>
        /// Filled by a case-insensitive comparison of the resource name strings.
        /// </summary>
        public List<object> ResourceChanges
        {
            get;
            set;
        }

        public List<object> WorkHourChanges
        {
            get;
            set;
        }

        /// <summary>
        /// Baseline lists compare each schedule's own baseline fields, so they show baselines reset
        /// between the two schedules.
        /// </summary>
        public List<object> BaselineStartChanges
        {
            get;
            set;
        }

        public List<object> BaselineFinishChanges
        {
            get;
            set;
        }

        public List<object> BaselineCostChanges
        {
            get;
            set;
        }

        public List<object> BaselineDurationChanges
        {
            get;
            set;
        }

        public List<object> PredecessorChanges
        {
            get;
            set;
        }

        public List<object> SuccessorChanges
        {
            get;
            set;
        }

        /// <summary>
        /// Includes a date that is set in one schedule and unset in the other.
        /// </summary>
        public List<object> ActualStartChanges
        {
            get;
            set;
        }

        public List<object> ActualFinishChanges
        {
            get;
            set;
        }

        /// <summary>
        /// Set to empty at the start of Calculate and filled with the reason when it returns false.
        /// </summary>
        public string LastError
        {
            get;
            set;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Neither schedule is read here; Calculate does all reading, so the same instance can run
        /// Calculate more than once.
        /// </summary>
        public ScheduleCompareTool(ProjectSetItem project1, ProjectSetItem project2, CriteriaFieldType p1UniqueFieldType,
            CriteriaFieldType p2UniqueFieldType, BackgroundWorkerEx worker)
        {
            this.project1 = project1;
            this.project2 = project2;
            this.p1UniqueFieldType = p1UniqueFieldType;
            this.p2UniqueFieldType = p2UniqueFieldType;

            log = new SPLog(Globals.AppDataFolder, "schedulecompare.log", LogType.Info, true);

            backgroundWorker = worker;
        }

        #endregion

        /// <summary>
        /// Percentages arrive already truncated to int; nothing is sent when no worker was given.
        /// </summary>
        private void PostProgress(int percentage, string status)
        {
            if (backgroundWorker != null)
            {
                backgroundWorker.ReportProgress(percentage, status);
            }
        }

        /// <summary>
        /// Returns true when both schedules were read and compared. On false, LastError holds the
        /// reason and the result collections keep whatever had been filled before the stop.
        /// </summary>
        public bool Calculate()
        {
            LastError = "";

            // Each collection is cleared in place when it already exists, so a caller holding a
            // reference from an earlier run sees it emptied rather than keeping old results.
            if (P1Tasks != null)
            {
                P1Tasks.Clear();
            }
            else
            {
                P1Tasks = new Dictionary<object, IBelrovelTask>();
            }

            if (P2Tasks != null)
            {
                P2Tasks.Clear();
            }
            else
            {
                P2Tasks = new Dictionary<object, IBelrovelTask>();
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
                AddedTasks = new Dictionary<object, IBelrovelTask>();
            }

            if (RemovedTasks != null)
            {
                RemovedTasks.Clear();
            }
            else
            {
                RemovedTasks = new Dictionary<object, IBelrovelTask>();
            }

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

            // One abstracter reads both schedules, first their information and then their tasks.
            TaskAbstracter ta = new TaskAbstracter();

            // Only the first project information entry is used; Project2Information must be set
            // because its status date drives the start and finish checks below.
            // A schedule that cannot be read has no information; its extraction below then fails.
            Project1Information = ta.GetProjectInformation(project1)?.Values.FirstOrDefault();
            Project2Information = ta.GetProjectInformation(project2)?.Values.FirstOrDefault();

            // Forwards extraction status text to the worker at the current percentage.
            ta.TaskExtractionEvent += new EventHandler<TaskExtractionArgs>(this.TaskExtractionUpdate);
            // Maps each extracted schedule to its task list; only one schedule is passed per call,
            // so the first value is that schedule's tasks.
            Dictionary<ExtractedTaskInformation, List<IBelrovelTask>> extractedTasks = new Dictionary<ExtractedTaskInformation, List<IBelrovelTask>>();
            // Receives project information from both extraction calls and is not cleared between
            // them.
            Dictionary<string, ProjectInformation> extractedProjectInformation = new Dictionary<string, ProjectInformation>();

            AmountCompleted = 10;
            PostProgress((int)AmountCompleted, "");

            if (ta.ExtractTasks(extractedTasks, extractedProjectInformation, new List<ProjectSetItem>() { project1 }))
            {
                foreach (IBelrovelTask task in extractedTasks.Values.FirstOrDefault())
                {
                    // Null or inactive tasks are left out of the maps, so they count neither as
                    // removed nor as added.
                    if (!task.IsNullOrInactive())
                    {
                        // A repeated key would make matching ambiguous, so the whole run stops and
                        // names the second task carrying it, for example when keying on Text1 and
                        // two tasks hold the same text.
                        if (P1Tasks.ContainsKey(GetUniqueFieldTypeValue(p1UniqueFieldType, task)))
                        {
                            LastError = string.Format("Key field for task: {0}, UID: {1} already exists.  Cannot continue comparison.", task.Name, task.UniqueID);
                            return false;
                        }
                        else
                        {
                            P1Tasks.Add(GetUniqueFieldTypeValue(p1UniqueFieldType, task), task);
                        }
                    }
                }
            }
            else
            {
                // Every extraction error is appended to LastError, each followed by a space.
                ta.ErrorList.ForEach(p => LastError = LastError + p + " ");

                return false;
            }

            AmountCompleted = 20;
            PostProgress((int)AmountCompleted, "");

            
            // Cleared so that FirstOrDefault below yields project 2's list; without this, project
            // 1's list could come back.
            extractedTasks.Clear();
            if (ta.ExtractTasks(extractedTasks, extractedProjectInformation, new List<ProjectSetItem>(){project2}))
            {
                foreach (IBelrovelTask task in extractedTasks.Values.FirstOrDefault())
                {
                    if (!task.IsNullOrInactive())
                    {
                        // Same uniqueness rule as for project 1, using project 2's field type.
                        if (P2Tasks.ContainsKey(GetUniqueFieldTypeValue(p2UniqueFieldType, task)))
                        {
                            LastError = string.Format("Key field for task: {0}, UID: {1} already exists.  Cannot continue comparison.", task.Name, task.UniqueID);
                            return false;
                        }
                        P2Tasks.Add(GetUniqueFieldTypeValue(p2UniqueFieldType, task), task);
                    }
                }
            }
            else
            {
                // Without the second schedule every task would look removed, so the run stops.
                ta.ErrorList.ForEach(p => LastError = LastError + p + " ");

                return false;
            }

            AmountCompleted = 30;
            PostProgress((int)AmountCompleted, "");

            // separate additions and deletions from the mutual tasks
            foreach (KeyValuePair<object, IBelrovelTask> t in P2Tasks)
            {
                // Keys compare with Equals, so if the two field types yield values of different
                // types, such as a number and a string, nothing matches and every task shows as
                // both added and removed.
                if (!P1Tasks.ContainsKey(t.Key))
                {
                    AddedTasks.Add(t.Key, t.Value);
                }
            }

            AmountCompleted = 40;
            PostProgress((int)AmountCompleted, "");

            // The remaining 50 percent is spread over project 1's tasks, rounded to two places.
            // For example, 200 tasks give 0.25 each and end at 90, while 3 tasks give 16.67 each
            // and end at 90.01.
            double increment = Math.Round(50d / P1Tasks.Count, 2);

            foreach (KeyValuePair<object, IBelrovelTask> t in P1Tasks)
            {
                // Removed tasks still advance progress, so the run ends at the same percentage
                // either way.
                if (!P2Tasks.ContainsKey(t.Key))
                {
                    RemovedTasks.Add(t.Key, t.Value);
                    AmountCompleted += increment;
                    PostProgress((int)AmountCompleted, "");
                    continue;
                }
				
                // The newer schedule's status date is the cut-off for the four progress checks
                // below, and DateTime.MinValue stands for an unset date throughout.
                DateTime p2sd = Project2Information.StatusDate;
				DateTime s = t.Value.Start;
				DateTime p2ss = P2Tasks[t.Key].Start;
				DateTime a = t.Value.ActualStart;
				DateTime p2sa = P2Tasks[t.Key].ActualStart;
				DateTime f = t.Value.Finish;
				DateTime p2sf = P2Tasks[t.Key].Finish;
				DateTime af = t.Value.ActualFinish;
				DateTime p2saf = P2Tasks[t.Key].ActualFinish;
				Double d = t.Value.Duration;
				Double p2Duration = P2Tasks[t.Key].Duration;


				string r = (t.Value.ResourceNames);
				string p2r = (P2Tasks[t.Key].ResourceNames);
				Double w = t.Value.Work;
				Double p2w = P2Tasks[t.Key].Work;
				DateTime bs = (t.Value.BaselineStart);
				DateTime p2bs = (P2Tasks[t.Key].BaselineStart);
				DateTime bf = (t.Value.BaselineFinish);
				DateTime p2bf = (P2Tasks[t.Key].BaselineFinish);
				Double bc = (t.Value.BaselineCost);
				Double p2bc = (P2Tasks[t.Key].BaselineCost);
				Double bd = (t.Value.BaselineDuration);
				Double p2bd = (P2Tasks[t.Key].BaselineDuration);
				string su = t.Value.Successors;
				string p2su = P2Tasks[t.Key].Successors;
				string pr = t.Value.Predecessors;
				string p2pr = P2Tasks[t.Key].Predecessors;

				// Planned in project 1 to start by the status date, but in project 2 either not
				// started or started after it. For example, a start on day 10, a status date of
				// day 15 and no actual start give a did-not-start entry.
				if ((s != DateTime.MinValue) && (s <= p2sd))
				{
					if ((p2sa == DateTime.MinValue) || (p2sa > p2sd))
					{
						DidNotStartKeys.Add(t.Key);
					}
				}

				// Same test for the finish, using project 2's actual finish.
				if ((f != DateTime.MinValue) && (f <= p2sd))
				{
					if ((p2saf == DateTime.MinValue) || (p2saf > p2sd))
					{
						DidNotFinishKeys.Add(t.Key);
					}
				}

				// The reverse case: project 2 records an actual start on or before the status date
				// although project 1 planned the start after it, for example an actual start on
				// day 12, a status date of day 15 and a planned start on day 20.
				if ((p2sa != DateTime.MinValue) && (p2sa <= p2sd) &&
					(s > p2sd))
				{
					ShouldNotHaveStartedKeys.Add(t.Key);
				}

				// Finish counterpart of the check above.
				if ((p2saf != DateTime.MinValue) && (p2saf <= p2sd) &&
					(f > p2sd))
				{
					ShouldNotHaveFinishedKeys.Add(t.Key);
				}

				// DateTime equality compares ticks, so any difference, including in the time of
				// day, counts as a change.
				if (s != p2ss)
				{
					StartChangedKeys.Add(t.Key);
				}

				if (f != p2sf)
				{
					FinishChangedKeys.Add(t.Key);
				}

				// Durations and the other numeric fields use exact equality, so any difference
				// counts.
				if (d != p2Duration)
				{
					DurationChangedKeys.Add(t.Key);
				}

				// Case-insensitive, so names that differ only in letter case are not a change.
				if (r.ToLower() != p2r.ToLower())
				{
					ResourceChanges.Add(t.Key);
				}

				if (w != p2w)
				{
					WorkHourChanges.Add(t.Key);
				}

				if (bs != p2bs)
				{
					BaselineStartChanges.Add(t.Key);
				}

				if (bf != p2bf)
				{
					BaselineFinishChanges.Add(t.Key);
				}

				if (bc != p2bc)
				{
					BaselineCostChanges.Add(t.Key);
				}

				if (bd != p2bd)
				{
					BaselineDurationChanges.Add(t.Key);
				}

				// Predecessor and successor text compares case-insensitively as whole strings, so
				// a reordered list counts as a change.
				if (pr.ToLower() != p2pr.ToLower())
				{
					PredecessorChanges.Add(t.Key);
				}

				if (su.ToLower() != p2su.ToLower())
				{
					SuccessorChanges.Add(t.Key);
				}

				// Unset actuals take part in the comparison, so an actual start that appears only
				// in project 2 is a change.
				if (a != p2sa)
				{
					ActualStartChanges.Add(t.Key);
				}

				if (af != p2saf)
				{
					ActualFinishChanges.Add(t.Key);
				}

                // Progress advances once per compared task.
                AmountCompleted += increment;
                PostProgress((int)AmountCompleted, "");
            }

			return true;
        }

        /// <summary>
        /// Handler for the abstracter's event; only events that report an extracted task pass their
        /// text on, at the unchanged percentage.
        /// </summary>
        private void TaskExtractionUpdate(object sender, TaskExtractionArgs e)
        {
            if (e.TaskExtracted)
            {
                PostProgress((int)AmountCompleted, e.StatusText);
            }
        }

        /// <summary>
        /// Returns the chosen field's value as an object for use as a dictionary key; any field
        /// type without its own case falls back to UniqueID.
        /// </summary>
        public object GetUniqueFieldTypeValue(CriteriaFieldType uniqueFieldType, IBelrovelTask task)
        {
            object result = null;

            switch (uniqueFieldType)
            {
                // Uses the StrippedUniqueID extension rather than the UniqueID property.
                case CriteriaFieldType.StrippedUniqueID:
                    result = task.StrippedUniqueID();
                    break;
                case CriteriaFieldType.Number1:
                    result = task.Number1;
                    break;
                case CriteriaFieldType.Number10:
                    result = task.Number10;
                    break;
                case CriteriaFieldType.Number11:
                    result = task.Number11;
                    break;
                case CriteriaFieldType.Number12:
                    result = task.Number12;
                    break;
                case CriteriaFieldType.Number13:
                    result = task.Number13;
                    break;
                case CriteriaFieldType.Number14:
                    result = task.Number14;
                    break;
                case CriteriaFieldType.Number15:
                    result = task.Number15;
                    break;
                case CriteriaFieldType.Number16:
                    result = task.Number16;
                    break;
                case CriteriaFieldType.Number17:
                    result = task.Number17;
                    break;
                case CriteriaFieldType.Number18:
                    result = task.Number18;
                    break;
                case CriteriaFieldType.Number19:
                    result = task.Number19;
                    break;
                case CriteriaFieldType.Number2:
                    result = task.Number2;
                    break;
                case CriteriaFieldType.Number20:
                    result = task.Number20;
                    break;
                case CriteriaFieldType.Number3:
                    result = task.Number3;
                    break;
                case CriteriaFieldType.Number4:
                    result = task.Number4;
                    break;
                case CriteriaFieldType.Number5:
                    result = task.Number5;
                    break;
                case CriteriaFieldType.Number6:
                    result = task.Number6;
                    break;
                case CriteriaFieldType.Number7:
                    result = task.Number7;
                    break;
                case CriteriaFieldType.Number8:
                    result = task.Number8;
                    break;
                case CriteriaFieldType.Number9:
                    result = task.Number9;
                    break;
                case CriteriaFieldType.Text1:
                    result = task.Text1;
                    break;
                case CriteriaFieldType.Text10:
                    result = task.Text10;
                    break;
                case CriteriaFieldType.Text11:
                    result = task.Text11;
                    break;
                case CriteriaFieldType.Text12:
                    result = task.Text12;
                    break;
                case CriteriaFieldType.Text13:
                    result = task.Text13;
                    break;
                case CriteriaFieldType.Text14:
                    result = task.Text14;
                    break;
                case CriteriaFieldType.Text15:
                    result = task.Text15;
                    break;
                case CriteriaFieldType.Text16:
                    result = task.Text16;
                    break;
                case CriteriaFieldType.Text17:
                    result = task.Text17;
                    break;
                case CriteriaFieldType.Text18:
                    result = task.Text18;
                    break;
                case CriteriaFieldType.Text19:
                    result = task.Text19;
                    break;
                case CriteriaFieldType.Text2:
                    result = task.Text2;
                    break;
                case CriteriaFieldType.Text20:
                    result = task.Text20;
                    break;
                case CriteriaFieldType.Text21:
                    result = task.Text21;
                    break;
                case CriteriaFieldType.Text22:
                    result = task.Text22;
                    break;
                case CriteriaFieldType.Text23:
                    result = task.Text23;
                    break;
                case CriteriaFieldType.Text24:
                    result = task.Text24;
                    break;
                case CriteriaFieldType.Text25:
                    result = task.Text25;
                    break;
                case CriteriaFieldType.Text26:
                    result = task.Text26;
                    break;
                case CriteriaFieldType.Text27:
                    result = task.Text27;
                    break;
                case CriteriaFieldType.Text28:
                    result = task.Text28;
                    break;
                case CriteriaFieldType.Text29:
                    result = task.Text29;
                    break;
                case CriteriaFieldType.Text3:
                    result = task.Text3;
                    break;
                case CriteriaFieldType.Text30:
                    result = task.Text30;
                    break;
                case CriteriaFieldType.Text4:
                    result = task.Text4;
                    break;
                case CriteriaFieldType.Text5:
                    result = task.Text5;
                    break;
                case CriteriaFieldType.Text6:
                    result = task.Text6;
                    break;
                case CriteriaFieldType.Text7:
                    result = task.Text7;
                    break;
                case CriteriaFieldType.Text8:
                    result = task.Text8;
                    break;
                case CriteriaFieldType.Text9:
                    result = task.Text9;
                    break;
                default:
                    result = task.UniqueID;
                    break;
            }

            return result;
        }
    }
}
