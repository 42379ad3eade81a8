/*
 * Finds tasks that have started or finished while a linked predecessor has not reached the point
 * its link type requires, and records one line of text per offending link. PerformCalculation
 * builds a TaskDependencyHelper over the whole list and indexes the non-null tasks by UniqueID.
 * For each active task that has predecessors, it checks every active predecessor against the link
 * type returned by getTaskRelationship. A finish-to-start link with a nonzero lag gets one extra
 * test: the task's actual start must not be earlier than its early start. Each task is marked and
 * counted once however many of its links fail, and AdditionalInformation returns the accumulated
 * text.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;
namespace GALDEVIOCriteria
{
    public class OutOfSequenceTasksLagsAndLeads : ISPACriteria
    {
        private string lastError = "";

        private int matchCount;
        private int totalCount;
        private float score;

        /// <summary>
        /// Holds each task at most once per run, guarded by the counted flag. GetMarkedTasks
        /// returns this live list.
        /// </summary>
        private List<string> markedTasks = new List<string>();

        /// <summary>
        /// Holds one CRLF-terminated line per out-of-sequence link, so a task with two bad links
        /// adds two lines but only one match.
        /// </summary>
        private string additionalInformation = "";

        public string CriteriaName()
        {
            return "Out of Sequence Tasks Including Lags and Leads";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "Determines tasks that have begun when their predecessors or successors are not 100% complete.  This criteria also takes into consideration lags and leads.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{CB3850A3-FC16-497b-81C6-B99AA92EFF24}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // The helper is built from the same list before Reset runs. It supplies predecessor
            // lists, link types and lag values, all keyed by UniqueID.
            TaskDependencyHelper dependencyHelper = new TaskDependencyHelper(tasks, projectInformation.DayDuration);
            bool retVal = true;

            this.Reset();

            // Maps UniqueID to task, so predecessor IDs from the helper can be resolved back to
            // tasks.
            Dictionary<string, IBelrovelTask> stringTaskLookup = new Dictionary<string, IBelrovelTask>();

            foreach (IBelrovelTask task in tasks)
            {
                // Dictionary.Add throws on a repeated key, so every non-null task in the list must
                // have a distinct UniqueID.
                if (task != null)
                    stringTaskLookup.Add(task.UniqueID.ToString(), task);
            }
            foreach (IBelrovelTask task in tasks)
            {
                // Starts false for each task so that a task with several bad predecessor links is
                // marked and counted only once.
                bool counted = false;
                //This gets the tasks direct predecessors
                if (!task.IsNullOrInactive() && dependencyHelper.Predecessors.ContainsKey(task.UniqueID))
                {
                    List<string> predecessorIDs = dependencyHelper.Predecessors[task.UniqueID];
                    foreach (string pid in predecessorIDs)
                    {
                        // The indexer throws KeyNotFoundException if a predecessor ID does not
                        // belong to one of the tasks passed in.
                        IBelrovelTask predecessorTask = stringTaskLookup[pid];

                        if (predecessorTask.IsNullOrInactive())
                            continue;

                        bool externalTask = predecessorTask.ExternalTask;
                        // A link from a task to itself is skipped unless the predecessor is
                        // flagged as external.
                        if (predecessorTask.UniqueID == task.UniqueID && !externalTask)
                            continue;

                        bool taskHasActualFinish = false;
                        bool taskHasActualStart = false;
                        bool predHasActualFinish = false;
                        bool predHasActualStart = false;
                        DateTime taskActualFinish = task.ActualFinish;
                        DateTime taskActualStart = task.ActualStart;
                        DateTime predActualFinish = predecessorTask.ActualFinish;
                        DateTime predActualStart = predecessorTask.ActualStart;

                        // MinValue means the actual date is unset; each of the four flags is this
                        // test applied to one date.
                        if (taskActualFinish != DateTime.MinValue)
                            taskHasActualFinish = true;

                        if (predActualFinish != DateTime.MinValue)
                            predHasActualFinish = true;

                        if (taskActualStart != DateTime.MinValue)
                            taskHasActualStart = true;

                        if (predActualStart != DateTime.MinValue)
                            predHasActualStart = true;

                        bool outOfSequence = false;
                        // The relationship for this predecessor and successor pair decides which
                        // actual dates are compared.
                        TaskRelationship taskRelationship = dependencyHelper.getTaskRelationship(predecessorTask.UniqueID, task.UniqueID);
                        double lag = 0.0f;

                        // Lag entries are keyed as predecessor UID, a slash, then successor UID.
                        // With no entry the lag stays 0 and the lag and lead test below is
                        // skipped.
                        string linkKey = predecessorTask.UniqueID + "/" + task.UniqueID;
                        if (dependencyHelper.LinkLagTable.ContainsKey(linkKey))
                        {
                            lag = dependencyHelper.LinkLagTable[linkKey];
                            // Converts the stored lag (minutes) to days. For example, a lag of 960
                            // with DayDuration 8 gives 2.
                            lag = lag / (projectInformation.DayDuration * 60);
                        }

                        // Each case sets the successor's progress against the predecessor's.
                        // Finish-to-finish flags a finished task whose predecessor has not
                        // finished. Finish-to-start flags a started task whose predecessor has not
                        // finished. Start-to-finish flags a finished task whose predecessor has
                        // not started. Start-to-start flags a started task whose predecessor has
                        // not started.
                        switch (taskRelationship)
                        {
                            case TaskRelationship.FinishToFinish:
                                if (taskHasActualFinish && !predHasActualFinish)
                                    outOfSequence = true;
                                break;
                            case TaskRelationship.FinishToStart:
                                if (!predHasActualFinish)
                                    if (taskHasActualStart)
                                        outOfSequence = true;
                                break;
                            case TaskRelationship.StartToFinish:
                                if (taskHasActualFinish && !predHasActualStart)
                                    outOfSequence = true;
                                break;
                            case TaskRelationship.StartToStart:
                                if (taskHasActualStart && !predHasActualStart)
                                    outOfSequence = true;
                                break;

                            // Any other relationship value skips this predecessor entirely, so it
                            // adds no text and no match.
                            default:
                                continue;
                        }
                        //This can be used to ignore minor errors that can be influenced by lags or leads.
                        if (!outOfSequence && lag != 0)
                        {
                            // Only finish-to-start links take this extra test, and only when the
                            // predecessor has finished and the task has started. Example: an
                            // actual start on day 4 against an early start on day 6 is flagged.
                            // Only whether the lag is nonzero matters; its sign and size are not
                            // used here.
                            switch (taskRelationship)
                            {
                                case TaskRelationship.FinishToStart:
                                    if (predHasActualFinish)
                                    {
                                        if (taskHasActualStart)
                                        {
                                            if (task.ActualStart < task.EarlyStart)
                                                outOfSequence = true;
                                        }
                                    }
                                    break;
                            }
                        }

                        if (outOfSequence)
                        {
                            // This string grows with every offending link and is cleared by Reset
                            // at the start of each run.
                            this.additionalInformation += ("[" + predecessorTask.Name + " (UID: " + predecessorTask.UniqueID + ")] and ["
                                + task.Name + " (UID: " + task.UniqueID + ")] are out of sequence.\r\n");
                            if (!counted)
                            {
                                this.markedTasks.Add(task.UniqueID);
                                this.matchCount++;
                                counted = true;
                            }
                        }
                    }

                    // Counts each active task that has an entry in the predecessor table, even if
                    // every predecessor is skipped. Tasks without predecessors stay outside the
                    // total.
                    this.totalCount++;
                }

            }

            return retVal;
        }

        public float GetScore()
        {
            // Returns the match count for the TaskCount score type.
            return this.matchCount;
        }

        public int GetMatched()
        {
            return this.matchCount;
        }

        public int GetTotal()
        {
            return this.totalCount;
        }

        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        public void Reset()
        {
            this.ResetLastError();
            this.markedTasks.Clear();
            this.additionalInformation = "";
            this.score = 0.0F;
            this.matchCount = 0;
            this.totalCount = 0;
        }

        public bool HasInputs() { return false; }

        public List<CriteriaInput> GetInputs()
        {
            return null;
        }

        public void SetInputs(List<CriteriaInput> inputs) { }

        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure()
            {
                GradeType = GradingType.BooleanGrade,
                Left = 0.0f,
                Middle = 1.0f,
                Right = 0.0f,
            };
        }

        public string AdditionalInformation()
        {
            return additionalInformation;
        }

        public ScoreType CriteriaScoreType()
        {
            return ScoreType.TaskCount;
        }

        public string HelpFile
        {
            get { return "OutOfSequence.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        private void ResetLastError()
        {
            lastError = "";
        }
    }
}
