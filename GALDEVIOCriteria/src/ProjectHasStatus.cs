/*
 * Reports whether the project information carries a status date, without reading the task list.
 * PerformCalculation sets score to 0 when a date is present and to -1 otherwise, and keeps the
 * date text for AdditionalInformation. GetMatched returns the same value as an int. totalCount
 * stays at zero and the marked list stays empty.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class ProjectHasStatus : ISPACriteria
    {
        #region data members
        private string lastError = "";
        private int matchCount;
        private int totalCount;
        private float score;
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Short date text of the most recent status date found; Reset does not clear it.
        /// </summary>
        private string statusDate = "";
        #endregion

        #region ISPACriteria Members

        /// <summary>
        /// Scores 0 when the project has a status date, -1 when it has none
        /// </summary>
        /// <param name="tasks"></param>
        /// <param name="projectInformation"></param>
        /// <returns></returns>
        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool retVal = true;
            Reset();

            // Get result
            if (projectInformation.StatusDate != DateTime.MinValue)
            {
                // DateTime.MinValue is treated as no date, so any other StatusDate counts as
                // present.
                score = 0;
                // Keep the status date for use in the additionalInformation
                statusDate = projectInformation.StatusDate.ToShortDateString();
            }
            else
            {
                // -1 is the value for a missing date; GetMatched returns it as well.
                score = -1;
            }

            return retVal;
        }

        public float GetScore()
        {
            return score;
        }

        public int GetMatched()
        {
            // The cast turns 0 and -1 into the same integers, so GetMatched mirrors the score
            // rather than counting tasks.
            return (int)score;
        }

        public int GetTotal()
        {
            // Always 0, because only Reset assigns totalCount.
            return totalCount;
        }

        public List<string> GetMarkedTasks()
        {
            // Nothing ever adds to this list, so it is always empty.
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
            return new ScoringStructure { GradeType = GradingType.BooleanGrade, Left = 0, Middle = 1, Right = 0, ColorCount = 2 };
        }

        public string AdditionalInformation()
        {
            // Returns the stored date text only while score is 0. A missing date leaves score at
            // -1 and this returns an empty string.
            if (score == 0)
            {
                // statusDate was formatted with ToShortDateString, so its layout follows the
                // current culture.
                return "The project status date is: " + statusDate;
            }
            return "";
        }

        public ScoreType CriteriaScoreType()
        {
            // RawValue: the score is the 0 or -1 flag itself, not a count or a percentage.
            return ScoreType.RawValue;
        }

        public string HelpFile
        {
            get { return @"ProjectHasStatusDate.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        public string CriteriaName()
        {
            return "Project Has Status Date";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "Without a status date, it isn't known whether the status information in the file is up to date.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{CDB6E2A9-606A-45bc-BA45-6E090F8CE033}";
        }
        #endregion
    }
}
