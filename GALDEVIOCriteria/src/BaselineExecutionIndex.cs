/*
 * Computes the baseline execution index, the ratio of completed work tasks to work tasks whose
 * baseline finish falls on or before the status date. PerformCalculation first calls Reset, then
 * walks the task list once, skipping inactive, summary and milestone tasks. A task with no
 * baseline finish is listed in the additional information text instead of being counted. The
 * counters, the marked task IDs and that text are instance state, so the getters report the most
 * recent run and each run replaces the last.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class BaselineExecutionIndex : ISPACriteria
    {
        string lastError = "";

        /// <summary>
        /// UniqueIDs of tasks that are unfinished yet baselined to finish by the status date;
        /// cleared on each run.
        /// </summary>
        List<string> markedTasks = new List<string>();

        /// <summary>
        /// finishedCount is the numerator and counts every completed work task, even one baselined
        /// after the status date; shouldBeFinishedCount is the denominator.
        /// </summary>
        private int finishedCount = 0;
        private int shouldBeFinishedCount = 0;
        private int notFinishedButShouldBeCount = 0;
        private float score = 0;

        private String additionalInformation = "";

        public string CriteriaName()
        {
            return "Baseline Execution Index";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "Finished tasks as a percentage of tasks that should be finished";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{a773c2bf-a100-4363-ad83-2438027a02f3}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool success = true;
            Reset();
            try
            {
                // The status date comes from the first task only, and today is used when the list
                // is empty or its first entry is null.
                var status_date = System.DateTime.Today;
                if (tasks.Count > 0 && tasks[0] != null)
                {
                    status_date = tasks[0].StatusDate;
                }

                CriteriaUtils criteriaUtils = new CriteriaUtils();

                foreach (IBelrovelTask task in tasks)
                {
                    if (task.IsNullOrInactive())
                    {
                        continue;
                    }
                    DateTime baselineFinish = task.BaselineFinish;

                    // Milestones and summaries are dropped before the baseline check, so they are
                    // never reported as missing a baseline.
                    if (criteriaUtils.IsMilestoneTask(task) || task.Summary)
                    {
                        continue;
                    } 

                    // DateTime.MinValue stands for an absent baseline finish. Such a task goes
                    // into neither count, and the header line is written only once, before the
                    // first listed task.
                    if(baselineFinish == System.DateTime.MinValue)
                    {
                        if (additionalInformation.Length == 0)
                        {
                            additionalInformation = "The following tasks are missing a baseline finish.  This can cause the BEI calculation to be invalid.\r\n";
                        }
                        additionalInformation += "Task: " + task.Name + " UID: " + task.UniqueID.ToString() + "\r\n";
                        continue;
                    }

                    // A completed task always raises the numerator but joins the denominator only
                    // when it was due, and it is never marked.
                    if (criteriaUtils.IsCompleteTask(task))
                    {
                        finishedCount++;
                        if(baselineFinish <= status_date)
                            shouldBeFinishedCount++;
                        continue;
                    } 

                    // Only unfinished tasks reach this point; those already due count against the
                    // index and are marked.
                    if (task.BaselineFinish <= status_date)
                    {
                        shouldBeFinishedCount++;
                        notFinishedButShouldBeCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                }
                // Example: 9 completed tasks of which 8 were due, plus 2 due but unfinished, give
                // 9 / 10 = 0.9. With nothing due, the score keeps the 0 set by Reset instead of
                // dividing by zero.
                if (shouldBeFinishedCount > 0)
                {
                    score = (float)finishedCount / (float)shouldBeFinishedCount;
                }

            }
            catch (Exception)
            {

            }
            return success;
        }

        public float GetScore()
        {
            return score;
        }

        /// <summary>
        /// Matched is the number of overdue unfinished tasks, and total is the denominator of the
        /// index.
        /// </summary>
        public int GetMatched()
        {
            return notFinishedButShouldBeCount;
        }

        public int GetTotal()
        {
            return shouldBeFinishedCount;
        }

        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0;
            finishedCount = 0;
            shouldBeFinishedCount = 0;
            notFinishedButShouldBeCount = 0;
            additionalInformation = "";

        }

        public string LastError()
        {
            return lastError;
        }

        void ResetLastError()
        {
            lastError = "";
        }

        public bool HasInputs()
        {
            return false;
        }

        public List<CriteriaInput> GetInputs()
        {
            return null;
        }

        public void SetInputs(List<CriteriaInput> inputs)
        {

        }

        /// <summary>
        /// HigherIsBetter grading with bounds 0.85 and 0.95 on the ratio itself, not a percentage.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure()
            {
                GradeType = GradingType.HigherIsBetter,
                Left = 0.85,
                Middle = 0.95,
                Right = 0.0
            };

        }

        public string HelpFile
        {
            get { return "BaselineExecutionIndex.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        public string AdditionalInformation()
        {
            return additionalInformation;

        }

        /// <summary>
        /// RawValue because the score is the plain ratio, for example 0.9, not multiplied by 100.
        /// </summary>
        public ScoreType CriteriaScoreType()
        {
            return ScoreType.RawValue;
        }
    }
}
