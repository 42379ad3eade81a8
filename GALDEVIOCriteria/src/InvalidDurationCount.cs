/*
 * Counts active tasks whose current or baseline duration fails the task's own IsValidDuration
 * check against its duration text. A task is counted and marked only once, even when both checks
 * fail, and the score is that count as a float. No separate total is kept, so GetMatched and
 * GetTotal both report matchCount.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class InvalidDurationCount : ISPACriteria
    {
        #region data members
        private string lastError = "";
        private int matchCount;
        private float score;
        private List<string> markedTasks = new List<string>();
        #endregion


        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "Invalid Duration Task Count";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "A count of the number of tasks in the schedule that contain baseline duration or duration text that is invalid.  This is usually plain text that does not correspond to an actual value.  Duration text can be entered manually in Project 2010+.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{AD316CE3-A42C-4F3C-AE88-3BC46BF84855}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool retVal = true;
            Reset();

            // begin criteria calculation
            foreach (IBelrovelTask task in tasks)
            {
                // only basic checks for null tasks and inactive tasks
                if (task.IsNullOrInactive())
                    continue;

                // now check whether the duration or baseline duration, with its text, is invalid
                if (!task.IsValidDuration(task.Duration, task.DurationText) || !task.IsValidDuration(task.BaselineDuration, task.BaselineDurationText))
                {
                    // The || short-circuits, so the baseline pair is checked only when the current
                    // pair is valid. Either failure marks the task once.
                    ++matchCount;
                    markedTasks.Add(task.UniqueID);
                }
            }

            // Final score
            score = matchCount;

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
            // Returns matchCount, so GetTotal always equals GetMatched; the class has no
            // totalCount field.
            return matchCount;
        }


        /// <summary>
        /// Returns the live list, which Reset clears in place.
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
            return new ScoringStructure { GradeType = GradingType.LowerIsBetter, Left = 0, Middle = 0, Right = 0 };
        }

        public string AdditionalInformation()
        {
            return "";
        }

        public ScoreType CriteriaScoreType()
        {
            // TaskCount fits a score that is a plain number of tasks; for example, 4 flagged tasks
            // give a score of 4.0.
            return ScoreType.TaskCount;
        }

        public string HelpFile
        {
            get { return @"InvalidDuration.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }
        #endregion
    }
}
