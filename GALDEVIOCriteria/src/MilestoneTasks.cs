/*
 * Measures the share of active tasks that are milestones, as a percentage of all active tasks.
 * PerformCalculation clears prior state, passes once over the list, and stores the count, total
 * and score for the getters. Every active task goes into the total, whatever its progress or
 * summary flag. Each match is also counted in the total, so the score lies between 0 and 100.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class MilestoneTasks : ISPACriteria
    {
        # region Private Members
        
        private string lastError = "";
        List<string> markedTasks = new List<string>();
        int matchCount;
        int totalCount;
        float score;

        # endregion
        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "Milestone Tasks";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "The schedule should be primarily made up of discrete tasks that have work associated with them. Summaries and Milestones are needed for reporting and program tracking but should not be the majority of the line items.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{8B0874BA-4695-4815-867D-43648423BEE7}"; 
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool success = true;

            Reset();

            CriteriaUtils helper = new CriteriaUtils();

            foreach (IBelrovelTask task in tasks)
            {
                // Every non-null active task reaches the total increment below, whether or not it
                // matched, which keeps matchCount no greater than totalCount.
                if(!task.IsNullOrInactive())
                {
                    if (helper.IsMilestoneTask(task))
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }
                    totalCount++;
                }
            }

            // Example: 12 milestones among 60 active tasks give 12 / 60 * 100 = 20. An empty or
            // all-inactive list leaves the score at 0.
            if (totalCount > 0)
            {
                score = ((float)matchCount / (float)totalCount) * 100;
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

        /// <summary>
        /// Returns the internal list itself, so its contents change when the next calculation
        /// resets and refills it.
        /// </summary>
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

        private void ResetLastError()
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

        public ScoringStructure GetDefaultScoring()
        {
            ScoringStructure retVal = new ScoringStructure();
            // Defaults of 20 and 30 apply to the milestone percentage, where a smaller value
            // grades better.
            retVal.GradeType = GradingType.LowerIsBetter;
            retVal.Left = 20;
            retVal.Middle = 30;
            retVal.Right = 0;

            return retVal;
        }

        public string AdditionalInformation()
        {
            return "";
        }

        public ScoreType CriteriaScoreType()
        {
            return ScoreType.Percentage;
        }

        public string HelpFile
        {
            get { return "MilestonesCriteria.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }
}
