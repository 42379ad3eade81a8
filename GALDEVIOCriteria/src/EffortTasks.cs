/*
 * Reports effort tasks as a percentage of all active tasks in the list. PerformCalculation resets
 * the counters and asks CriteriaUtils.IsEffortTask about each active task, using the project's day
 * duration. It marks the tasks that pass, then turns the two counts into a percentage held for
 * GetScore.
 */
using System;
using System.Collections.Generic;

using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class EffortTasks : ISPACriteria
    {
        string lastError = "";

        List<string> markedTasks = new List<string>();

        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;

        public string CriteriaName()
        {
            return "Effort Tasks";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "Effort tasks as a percentage of all tasks.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{149F7574-DCC0-4ad6-9F18-60E423FCD047}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool success = true;
            Reset();

            CriteriaUtils criteriaUtils = new CriteriaUtils();

            foreach (IBelrovelTask task in tasks)
            {
                if (task.IsNullOrInactive())
                {
                    continue;
                }
                // The test runs on every active task, summaries and milestones included, and each
                // of those tasks adds one to the total whether or not it matches.
                if (criteriaUtils.IsEffortTask(task, projectInformation.DayDuration))
                {
                    matchCount++;
                    markedTasks.Add(task.UniqueID);
                }
                totalCount++;
            }

            // Casting matchCount to float before the division avoids integer division, which would
            // give 0 for any partial share. Example: 35 effort tasks out of 50 give 35 / 50 * 100
            // = 70.0. With no active tasks the score stays 0.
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
        /// HigherIsBetter 60/70: a higher share of effort tasks grades better.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure()
            {
                GradeType = GradingType.HigherIsBetter,
                Left = 60,
                Middle = 70,
                Right = 0.0
            };


        }

        public string AdditionalInformation()
        {
            return "";

        }

        public string HelpFile
        {
            get { return "EffortTasks.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        /// <summary>
        /// Percentage matches the 0 to 100 score computed above, which is what the 60 and 70 bounds
        /// are measured against.
        /// </summary>
        public ScoreType CriteriaScoreType()
        {
            return ScoreType.Percentage;
        }
    }
}
