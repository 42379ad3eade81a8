/*
 * Reports active tasks that lack predecessors as a percentage of active, unfinished, non-summary
 * tasks. PerformCalculation resets, loops once, and stores the counts and score that the getters
 * return afterward. CriteriaUtils decides which tasks count as missing predecessors. The
 * denominator test is written here against the task's ActualFinish and Summary fields. The class
 * takes no inputs.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class MissingPredecessors : ISPACriteria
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
            return "Missing Predecessors";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "All tasks should have a predecessor, with a few exceptions like starting milestones.\r\n\r\nThe calculation is tasks that are missing predecessors as a percentage of incomplete tasks &amp; milestones.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{B024FB4D-97D7-4ad7-8DEC-870A5289E562}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool success = true;

            Reset();

            CriteriaUtils helper = new CriteriaUtils();

            foreach (IBelrovelTask task in tasks)
            {
                // Tasks that are null or inactive affect neither count.
                if (!task.IsNullOrInactive())
                {
                    if (helper.IsMissingPredecessors(task))
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                    // An ActualFinish of DateTime.MinValue means no finish has been recorded. This
                    // filter applies only to the total, and the match test above makes no
                    // completion or summary check of its own here.
                    if (task.ActualFinish == DateTime.MinValue && !task.Summary)
                        totalCount++;
                }
            }

            // Example: 3 tasks missing predecessors out of 50 counted give 6. With nothing
            // counted, the score stays at the 0 set by Reset.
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
        /// Returns the internal list, which the next Reset clears in place.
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
        /// These are the default thresholds for the percentage score under the LowerIsBetter grade
        /// type.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            ScoringStructure retVal = new ScoringStructure();
            retVal.GradeType = GradingType.LowerIsBetter;
            // Thresholds of 2 and 6 are much tighter than those of the other percentage criteria,
            // so only a small share of tasks without predecessors stays in the better grade.
            retVal.Left = 2;
            retVal.Middle = 6;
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
            get { return "MissingPredecessors.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }
}
