/*
 * Flags non-summary tasks whose start or finish is not tied into the schedule by a dependency,
 * checking active tasks that are incomplete or are milestones. PerformCalculation builds a
 * TaskDependencyHelper that supplies predecessor and successor ID lists, and a UniqueID-to-task
 * map that turns those IDs back into tasks. For each candidate it then looks for an FS or SS
 * predecessor tying the start and an FF or FS successor tying the finish. A candidate lacking
 * either side goes into markedTasks and matchCount, and every candidate adds to totalCount.
 * PerformCalculation calls Reset itself, so the results always reflect the latest call.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class DanglingActivities : ISPACriteria
    {
        #region data members

        /// <summary>
        /// Only ever set to the empty string, by ResetLastError; LastError returns it.
        /// </summary>
        private string lastError = "";
        /// <summary>
        /// Number of candidate tasks found dangling; GetScore and GetMatched both return it.
        /// </summary>
        private int matchCount;
        /// <summary>
        /// Number of candidate tasks examined: active, non-summary, and either incomplete or a
        /// milestone.
        /// </summary>
        private int totalCount;
        private float score;
        /// <summary>
        /// Holds the UniqueID of each dangling task in input order. GetMarkedTasks returns this
        /// same instance, and Reset clears it in place.
        /// </summary>
        private List<string> markedTasks = new List<string>();
        private string additionalInformation = "";
        #endregion

        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "Dangling Activities";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "Discovers tasks that are missing links to its start or finish points.  These tasks can change duration without a detectable impact to the schedule.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{F8C3FD5B-5278-4413-9F0E-4B4DA36F0283}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // Built from the full task list before Reset runs. Its Predecessors and Successors are
            // looked up by UniqueID, and getTaskRelationship gives the link type for a pair.
            TaskDependencyHelper tdh = new TaskDependencyHelper(tasks, projectInformation.DayDuration);
            bool retVal = true;
            Reset();

            // now perform the criteria calculation
            CriteriaUtils utils = new CriteriaUtils();
            // Maps UniqueID text to task so the IDs in the helper's lists can be resolved. Null
            // entries are left out, and two tasks with the same UniqueID make Dictionary.Add throw
            // ArgumentException.
            Dictionary<string, IBelrovelTask> taskMap = new Dictionary<string, IBelrovelTask>();
            foreach (IBelrovelTask task in tasks)
            {
                if (null != task)
                {
                    taskMap.Add(task.UniqueID.ToString(), task);
                }
            }


            foreach (IBelrovelTask task in tasks)
            {
                // skip the current task if it's null or inactive
                if (task.IsNullOrInactive())
                    continue;

                // NOTE: this criteria explicitly needs milestones!!

                // this includes incomplete tasks and milestones
                if (!utils.IsCompleteTask(task) || utils.IsMilestoneTask(task))
                {
                    // skip the current task if it's a summary task
                    if (task.Summary)
                        continue;
                    // Becomes true once any qualifying predecessor ties the task's start. It
                    // starts false, so a task whose predecessors are all skipped still counts as
                    // dangling.
                    bool hasStartSideLink = false;
                    // Becomes true once any qualifying successor ties the task's finish; it starts
                    // false for the same reason.
                    bool hasFinishSideLink = false;


                    bool dangle = false;
              
                    // A task with no entry in the helper is treated as having an empty predecessor
                    // list, so the lookup does not fail.
                    List<string> predTasks;
                    if (tdh.Predecessors.ContainsKey(task.UniqueID))
                        predTasks = tdh.Predecessors[task.UniqueID];
                    else
                        predTasks = new List<string>();
                    
                    List<string> succTasks;
                    if (tdh.Successors.ContainsKey(task.UniqueID))
                        succTasks = tdh.Successors[task.UniqueID];
                    else
                        succTasks = new List<string>();

                    // With either list empty the link scans are skipped, and the flags stay false.
                    // The later check would mark the task anyway.
                    if ((predTasks.Count == 0) || (succTasks.Count == 0))
                    {
                        dangle = true;
                    }
                    else
                    {
                        foreach (String currPred in predTasks)
                        {
                            // Every ID in the helper's lists must be a key in taskMap, otherwise
                            // the indexer throws KeyNotFoundException.
                            IBelrovelTask predTask = taskMap[currPred];
                            if (predTask.IsNullOrInactive())
                                continue;

                            // is this an external task, or do we have a self referencing loop?
                            bool isExTask = predTask.ExternalTask;
                            // A non-external task listed as its own predecessor is ignored, so a
                            // self-link alone cannot tie the start side. The same link on an
                            // external task still counts.
                            if ((predTask.UniqueID == task.UniqueID) && (!isExTask))
                                continue;

                            TaskRelationship taskRelationship = tdh.getTaskRelationship(predTask.UniqueID, task.UniqueID);
                            // Only FS and SS links count as tying the task's start. FF and SF
                            // predecessors leave hasStartSideLink unchanged.
                            switch (taskRelationship)
                            {
                                // FS or SS predecessor
                                case TaskRelationship.FinishToStart:
                                case TaskRelationship.StartToStart:
                                    hasStartSideLink = true;
                                    break;
                            }
                        }

                        foreach (String currSucc in succTasks)
                        {
                            IBelrovelTask succTask = taskMap[currSucc];
                            if (succTask.IsNullOrInactive())
                                continue;

                            // is this an external task, or do we have a self referencing loop?
                            bool isExTask = succTask.ExternalTask;
                            if ((succTask.UniqueID == task.UniqueID) && (!isExTask))
                                continue;

                            // The arguments are (task, successor), the reverse of the predecessor
                            // loop, so the link is read from this task toward its successor.
                            TaskRelationship taskRelationship = tdh.getTaskRelationship(task.UniqueID, succTask.UniqueID);
                            // Only FF and FS links count as tying the task's finish. SS and SF
                            // successors leave hasFinishSideLink unchanged.
                            switch (taskRelationship)
                            {
                                // FF or FS successor
                                case TaskRelationship.FinishToFinish:
                                case TaskRelationship.FinishToStart:
                                    hasFinishSideLink = true;
                                    break;
                            }
                        }
                    }
                    // Example: one FS predecessor and one SS successor set hasStartSideLink true
                    // but leave hasFinishSideLink false, so the task is marked. An SS predecessor
                    // with an FF successor passes.
                    if (!(hasStartSideLink && hasFinishSideLink))
                        dangle = true;

                    if (dangle)
                    {
                        markedTasks.Add(task.UniqueID);
                        ++matchCount;
                    }

                    // Counted whether or not the task dangles, so GetTotal gives the number of
                    // candidates checked.
                    ++totalCount;
                }
            }
            // retVal is never changed, so the method always returns true when it completes.
            return retVal;
        }

        private TaskRelationship GetRelationship(IBelrovelTask task, string successors)
        {
            string[] items = successors.Split(',');
            TaskRelationship tr = TaskRelationship.FinishToStart;
            foreach (string item in items)
            {
                TaskRelationship entryRelationship = TaskRelationship.FinishToStart;
                string subItem = item;
                int index = subItem.LastIndexOf('\\');
                if (-1 != index)
                {
                    subItem = subItem.Substring(index, subItem.Length - index).Trim('\\');
                }

                if (subItem.Length > 2)
                {
                    string linkSuffix = subItem.Substring(subItem.Length - 2, 2);
                    switch (linkSuffix.ToUpper())
                    {
                        case "SS":
                            entryRelationship = TaskRelationship.StartToStart;
                            subItem = subItem.Substring(0, subItem.Length - 2);
                            break;

                        case "FF":
                            entryRelationship = TaskRelationship.FinishToFinish;
                            subItem = subItem.Substring(0, subItem.Length - 2);
                            break;

                        case "SF":
                            entryRelationship = TaskRelationship.StartToFinish;
                            subItem = subItem.Substring(0, subItem.Length - 2);
                            break;

                        case "FS":
                            entryRelationship = TaskRelationship.FinishToStart;
                            subItem = subItem.Substring(0, subItem.Length - 2);
                            break;
                    }
                }
                if (subItem == task.UniqueID.ToString())
                {
                    tr = entryRelationship;
                    break;
                }
            }
            return tr;
        }

        /// <summary>
        /// Returns the raw match count and not a percentage, to suit the TaskCount score type.
        /// The score field is not used here.
        /// </summary>
        public float GetScore()
        {
            return matchCount;
        }

        public int GetMatched()
        {
            return matchCount;
        }

        public int GetTotal()
        {
            return totalCount;
        }

        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        /// <summary>
        /// Clears the previous results. A list a caller got earlier from GetMarkedTasks is emptied
        /// too, because it is the same instance.
        /// </summary>
        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0f;
            matchCount = 0;
            totalCount = 0;
        }

        public bool HasInputs()
        {
            return false;
        }

        public List<CriteriaInput> GetInputs()
        {
            // Returns null rather than an empty list; HasInputs reports false to match.
            return null;
        }

        /// <summary>
        /// Ignores any inputs; nothing in the calculation reads configurable values.
        /// </summary>
        public void SetInputs(List<CriteriaInput> inputs)
        {

        }

        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure { GradeType = GradingType.BooleanGrade, Left = 0, Middle = 1, Right = 0 };
        }

        public string AdditionalInformation()
        {
            // Stays the empty string set at construction, since nothing in the class assigns it.
            return additionalInformation;
        }

        public ScoreType CriteriaScoreType()
        {
            return ScoreType.TaskCount;
        }

        public string HelpFile
        {
            get
            {
                return "DanglingActivities.html";
            }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion

        private void ResetLastError()
        {
            lastError = "";
        }
    }
}
