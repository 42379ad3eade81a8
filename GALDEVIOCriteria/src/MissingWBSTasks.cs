/*
 * Scores the percentage of active tasks, summaries included, that CriteriaUtils reports as missing
 * a WBS identifier. PerformCalculation resets state, tests each active task and records the
 * UniqueIDs of matches. It counts every active task in the total and divides once the loop ends.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class MissingWBSTasks : ISPACriteria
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
            return "Tasks With Missing WBS";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "All tasks should have a Work Breakdown Structure (WBS) identifier assigned. The WBS is the key to cost schedule integration. A missing WBS identifier gives the appearance of work being done that is not within the budget or scope of the program.\r\n\r\nCalculation is tasks with missing WBS as a percentage of all tasks.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{BD5BCDE9-8BC5-4f97-A708-9A31E4E5DBF1}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool retVal = true;
            // Created before Reset; the order has no effect, because Reset touches only this
            // object's fields.
            CriteriaUtils utils = new CriteriaUtils();
            Reset();

            foreach (IBelrovelTask task in tasks)
            {
                if (task.IsNullOrInactive())
                    continue;

                if (utils.IsMissingWBS(task))
                {
                    ++matchCount;
                    markedTasks.Add(task.UniqueID);
                }

                // Counted for every active task whether or not it matched, so the denominator is
                // all active tasks.
                ++totalCount;
            }


            if (totalCount > 0)
            {
                // Example: 1 match among 40 tasks gives 1/40*100 = 2.5. An empty or all-inactive
                // list leaves totalCount at 0 and the score at 0.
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
        /// Returns the same list instance across calls, which Reset empties.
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

        public string LastError() { return lastError; }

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
            return new ScoringStructure { GradeType = GradingType.LowerIsBetter, Left = 2, Middle = 5, Right = 0 };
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
            get
            {
                return @"MissingWBS.html";
            }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }
}
