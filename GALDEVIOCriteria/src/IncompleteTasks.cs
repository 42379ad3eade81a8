/*
 * Reports incomplete tasks as a percentage of effort tasks. PerformCalculation resets its
 * counters, then makes one pass over the active tasks, running two independent CriteriaUtils tests
 * on each. IsIncompleteTask drives the matched count and the marked list, while IsEffortTask,
 * using the project's day duration, drives the total. The resulting percentage is held for
 * GetScore until the next run.
 */
using System;
using System.Collections.Generic;

using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class IncompleteTasks : ISPACriteria
    {
        string lastError = "";

        List<string> markedTasks = new List<string>();

        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;

        public string CriteriaName()
        {
            return "Incomplete Tasks";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "The closer a project is to completion, the less we are able to influence its final financial and schedule outcome without a significant intervention.\r\n" +
"The calculation is incomplete tasks as a percentage of effort tasks.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{65AF2B58-F45A-4ac7-A5B8-6C9A77918D28}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool success = true;
            CriteriaUtils criteriaUtils = new CriteriaUtils();
            Reset();

            foreach (IBelrovelTask task in tasks)
            {
                if (task.IsNullOrInactive())
                {
                    continue;
                }
                // The two checks are separate, so a task can be counted as incomplete without
                // being an effort task, and the other way round.
                if ( criteriaUtils.IsIncompleteTask(task))
                {
                    matchCount++;
                    markedTasks.Add(task.UniqueID);
                }
                if (criteriaUtils.IsEffortTask(task, projectInformation.DayDuration))
                {
                    totalCount++;
                }
            }

            // Example: 20 incomplete tasks against 80 effort tasks give 20 / 80 * 100 = 25.0. If
            // no task is an effort task, the score stays 0 even when incomplete tasks were marked.
            if (totalCount > 0)
            {
                score = (float)matchCount / totalCount * 100.0f;
            }

            return success;
        }

        public float GetScore()
        {
            return score;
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

        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0;
            matchCount = 0;
            totalCount = 0;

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
        /// Graded lower-is-better against bounds of 25 and 50 percent.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure()
            {
                GradeType = GradingType.LowerIsBetter,
                Left = 25,
                Middle = 50,
                Right = 0.0
            };
        }

        public string AdditionalInformation()
        {
            return "";

        }

        public string HelpFile
        {
            get { return "IncompleteTasks.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        public ScoreType CriteriaScoreType()
        {
            return ScoreType.Percentage;
        }

    }
}
