/*
 * Scores the share of active tasks that are summary tasks, as a percentage. PerformCalculation
 * resets state and counts every active task. It marks and counts those with Summary set, then
 * divides the two counts. The getters return the stored results.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class SummaryItem : ISPACriteria
    {
        #region data members
        private string lastError = "";
        private int matchCount;
        private int totalCount;
        private float score;
        private List<string> markedTasks = new List<string>();
        #endregion

        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "Summary Tasks";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "The schedule should be primarily made up of discrete tasks that have work associated with them.\r\nSummaries are needed for reporting and program tracking but should not be the majority of the line items.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{6748BDF1-B90C-43ad-9423-A4C81B3E957F}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool retVal = true;
            Reset();

            foreach (IBelrovelTask task in tasks)
            {
                if (task.IsNullOrInactive())
                    continue;

                // Summary tasks are counted in both the match count and the total, so the score
                // ranges from 0 to 100.
                if (task.Summary)
                {
                    ++matchCount;
                    markedTasks.Add(task.UniqueID);
                }
                ++totalCount;
            }

            if (totalCount > 0)
            {
                // Example: 8 summaries among 40 active tasks gives 8/40*100 = 20. With no active
                // tasks the score stays at the 0 set by Reset.
                score = (((float)matchCount / totalCount) * 100);
            }

            return retVal;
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
        /// Returns the live list, which Reset clears in place before the next run.
        /// </summary>
        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0F;
            matchCount = 0;
            totalCount = 0;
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
            return new ScoringStructure { GradeType = GradingType.LowerIsBetter, Left = 20, Middle = 30, Right = 0 };
        }

        public string AdditionalInformation()
        {
            return "";
                
        }

        public ScoreType CriteriaScoreType()
        {
            // Percentage fits the 0 to 100 value stored in score.
            return ScoreType.Percentage;
        }

        public string HelpFile
        {
            get
            {
                return @"SummaryTasksCriteria.html";
            }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }
}
