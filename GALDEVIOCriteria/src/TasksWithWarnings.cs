/*
 * Counts active tasks whose Warning flag is set and reports that number as the score.
 * PerformCalculation resets the stored state, scans the list once, records the UniqueID of each
 * match, and leaves the count and score for the getters. With no denominator, GetTotal returns the
 * match count as well, and the default scoring assigns no grade.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    /// <summary>
    /// Determines tasks that have the warning flag set.
    /// </summary>
    public class TasksWithWarnings : ISPACriteria
    {
        # region Private Members
        
        private string lastError = "";
        List<string> markedTasks = new List<string>();
        int matchCount;
        private float score;

        # endregion
        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "Warning Task Count";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "A count of the number of tasks in the schedule that have the warning flag set.  This is a new field in Project 2010+.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{0852B6BE-6BFF-4C3F-9EEB-534E058B0FAF}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool success = true;

            Reset();

            foreach (IBelrovelTask task in tasks)
            {
                // Null and inactive tasks are passed over, so a warning on an inactive task is not
                // counted.
                if(!task.IsNullOrInactive())
                {
                    if (task.Warning)
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                }
            }

            // The score is the raw count, which matches the TaskCount score type.
            score = matchCount;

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

        /// <summary>
        /// No wider population is measured, so the total mirrors the match count. Example: 4
        /// flagged tasks give matched 4, total 4 and score 4.0.
        /// </summary>
        public int GetTotal()
        {
            return matchCount;
        }

        /// <summary>
        /// Returns the internal list itself, which the next Reset clears in place.
        /// </summary>
        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        /// <summary>
        /// Clears everything PerformCalculation fills. There is no total field to reset because
        /// GetTotal reuses matchCount.
        /// </summary>
        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0;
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

        /// <summary>
        /// NoGrade grading with all-zero thresholds means the count is reported without a pass or
        /// fail grade.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            ScoringStructure retVal = new ScoringStructure();
            retVal.GradeType = GradingType.NoGrade;
            retVal.Left = 0;
            retVal.Middle = 0;
            retVal.Right = 0;

            return retVal;
        }

        public string AdditionalInformation()
        {
            return "";
        }

        public ScoreType CriteriaScoreType()
        {
            return ScoreType.TaskCount;
        }

        public string HelpFile
        {
            get { return "WarningFlagSet.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }
}
