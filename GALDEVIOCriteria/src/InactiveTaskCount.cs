/*
 * Counts tasks whose active flag is off and reports the raw count instead of a percentage.
 * PerformCalculation resets the stored state, checks each non-null task with IsInactive, records
 * the matching IDs, and copies the count into the score. Because there is no separate denominator,
 * GetTotal returns the same match count, and the default scoring applies no grade.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    /// <summary>
    /// Determines tasks that have the active flag set to false.
    /// </summary>
    public class InactiveTaskCount : ISPACriteria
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
            return "Inactive Task Count";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "A count of the number of tasks marked as inactive in the schedule.  Tasks can be marked as inactive in Project 2010+.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{BA7D9185-6164-42EA-B5F7-41969434910C}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool success = true;

            Reset();

            foreach (IBelrovelTask task in tasks)
            {
                // Only null entries are skipped here. The inactive tasks are the ones being
                // counted, so no active filter is applied first.
                if (task != null && task.IsInactive())
                {
                    matchCount++;
                    markedTasks.Add(task.UniqueID);
                }
            }

            // The score is the plain count. For example, 3 inactive tasks give a score of 3.0,
            // which suits the TaskCount score type.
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
        /// There is no wider population for this count, so the total equals the number matched.
        /// </summary>
        public int GetTotal()
        {
            return matchCount;
        }

        /// <summary>
        /// The internal list is returned, so the next Reset or calculation clears what the caller
        /// holds.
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
        /// NoGrade grading means the count is reported without thresholds.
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
            get { return "InactiveTasks.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }
}
