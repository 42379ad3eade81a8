/*
 * Scores the tasks that CriteriaUtils reports as missing successors, as a percentage of active,
 * non-summary tasks that have no actual finish. PerformCalculation resets state, applies the match
 * test and the total test separately to each active task, and records the UniqueIDs of matched
 * tasks. It divides the two counts at the end.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class MissingSuccessors : ISPACriteria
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
            return "Missing Successors";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            // The text includes &amp; as an HTML entity, so it is written for display as HTML.
            string html = "Almost every task should have a successor, with a few exceptions like the end of project milestone.\r\n\r\n";
            html += "The question to ask is: 'If the output of the task's effort does not go to anyone else, why are we doing the work?'\r\n\r\n";
            html += "The calculation is tasks that are missing successors as a percentage of incomplete tasks &amp; milestones.";
            return html;
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{8D2852AE-4DC5-45e5-BE00-305AA31D00D9}";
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

                // Matching does not depend on the total test below; IsMissingSuccessors alone
                // decides which tasks qualify.
                if (utils.IsMissingSuccessors(task))
                {
                    ++matchCount;
                    markedTasks.Add(task.UniqueID);
                }

                // An ActualFinish equal to DateTime.MinValue is taken to mean not yet finished, so
                // only unfinished non-summary tasks enter the denominator.
                if (task.ActualFinish == DateTime.MinValue && ! task.Summary)
                     {
                    ++totalCount;
                }
            }

            if (totalCount > 0)
            {
                // Example: 3 matches among 60 unfinished tasks gives 3/60*100 = 5. With totalCount
                // at 0 the score stays at the 0 set by Reset.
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
        /// Returns the same list instance on every call; Reset empties it.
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
            return new ScoringStructure { GradeType = GradingType.LowerIsBetter, Left = 2, Middle = 6, Right = 0 };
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
                return @"MissingSuccessors.html";
            }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }
}
