/*
 * Scores the share of active incomplete tasks that CriteriaUtils classes as incomplete critical,
 * as a percentage. For each active task, PerformCalculation applies the match test and the
 * incomplete test separately. It records the UniqueIDs of matching tasks and divides the two
 * counts once the loop ends. The getters return the stored results.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class IncompleteCriticalTasks : ISPACriteria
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
            return "Incomplete Critical Tasks";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "The Critical Path is one of the most important areas of the program schedule. It is usually the most difficult, time-consuming, and technically challenging portion of the schedule. It should represent a small portion of the overall program schedule.\r\n\r\nThis score measures the percent of all incomplete tasks that are critical.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{524E04BA-9243-44de-9C6E-692998D91DA5}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool retVal = true;
            Reset();
            CriteriaUtils utils = new CriteriaUtils();

            foreach (IBelrovelTask task in tasks)
            {
                if (task.IsNullOrInactive())
                    continue;

                // The match test and the total test are independent, so each counter is updated
                // without reference to the other.
                if (utils.IsIncompleteCriticalTask(task))
                {
                    ++matchCount;
                    markedTasks.Add(task.UniqueID);
                }

                if (utils.IsIncompleteTask(task))
                {
                    ++totalCount;
                }
            }


            if (totalCount > 0)
            {
                // Example: 3 matches among 12 incomplete tasks gives 3/12*100 = 25. With no
                // incomplete tasks the score stays at the 0 set by Reset, and no division is
                // attempted.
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
        /// Returns the live list, which the next Reset clears in place.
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
            return new ScoringStructure { GradeType = GradingType.LowerIsBetter, Left = 15, Middle = 25, Right = 0 };
        }

        public string AdditionalInformation()
        {
            return "";
        }

        public ScoreType CriteriaScoreType()
        {
            // Percentage fits the 0 to 100 value that PerformCalculation stores in score.
            return ScoreType.Percentage;
        }

        public string HelpFile
        {
            get
            {
                return @"IncompleteCriticalTasks.html";
            }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }
}
