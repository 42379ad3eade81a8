/*
 * Measures how many active tasks are tied to constrained dates, as a percentage of active
 * non-summary tasks that have no actual finish. Each call to PerformCalculation starts from Reset,
 * makes one pass over the tasks, and leaves the counts, score and marked IDs in fields for the Get
 * methods to return. The constraint test lives in CriteriaUtils, while the denominator is worked
 * out here from the task's own fields. No inputs are accepted.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    /// <summary>
    /// Determines tasks that have constrained start or finish dates
    /// </summary>
    public class ConstrainedTasks : ISPACriteria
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
            return "Tasks With Constrained Dates";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
         
            return "Tasks should rarely be artificially tied to dates. Durations and/or Resources combined with schedule logic and work day calendars should determine schedule dates. If a significant number of constrained dates are used, the schedule may not calculate the critical path and near critical paths correctly.\r\n\r\nCalculation is tasks with a constrained date as a percentage of total without an actual finish.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{128DA9D1-528B-49e5-87C8-F2891C7D391A}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool success = true;

            // Reset runs first so that counts from an earlier run never carry over into this one.
            Reset();

            CriteriaUtils helper = new CriteriaUtils();

            foreach (IBelrovelTask task in tasks)
            {
                // Null and inactive tasks add to neither count.
                if(!task.IsNullOrInactive())
                {
                    if (helper.IsConstrainedTask(task))
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                    // DateTime.MinValue stands for an actual finish that has not been recorded, so
                    // this counts unfinished non-summary tasks. The match test above does not
                    // apply this filter. Example: 6 constrained tasks against 40 counted give 6 /
                    // 40 * 100 = 15.
                    if (task.ActualFinish == DateTime.MinValue && !task.Summary)
                        totalCount++;
                }
            }

            // If no task was counted, the score stays at the 0 set by Reset and no division by
            // zero happens.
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
        /// Returns the internal list itself, which Reset clears in place on the next calculation.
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

        /// <summary>
        /// These are the default grading thresholds for the percentage score. The host decides how
        /// Left, Middle and Right are read for the LowerIsBetter grade type.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            ScoringStructure retVal = new ScoringStructure();
            retVal.GradeType = GradingType.LowerIsBetter;
            retVal.Left = 15;
            retVal.Middle = 20;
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
            get { return "ConstrainedDates.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }
}
