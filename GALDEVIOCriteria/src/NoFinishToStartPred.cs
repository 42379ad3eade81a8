/*
 * Measures incomplete active tasks that have predecessor links other than finish-to-start, as a
 * percentage of incomplete effort tasks. PerformCalculation resets the stored results, walks the
 * tasks once, and applies an unfinished check to both counts. The link test comes from
 * CriteriaUtils. The effort test needs the project's DayDuration, and projectInformation is
 * dereferenced for each active task, so it must be non-null whenever the list holds one.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class NoFinishToStartPred : ISPACriteria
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
            return "Tasks Without Finish-To-Start Predecessors";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "The majority of the task dependencies should be Finish-to-Start. Since most of the tasks represent work that will have a start and an end date resulting in some product or document that is needed by someone else, the work is performed in some sequence most of the time. If the majority of the tasks require parallel linkages the tasks may be at too high a level.\r\n\r\nCalculation is incomplete tasks without finish-to-start predecessors as a percentage of incomplete effort tasks.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{1098F5C3-BAD7-4c34-8C40-35520AEA8086}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool success = true;

            Reset();

            CriteriaUtils helper = new CriteriaUtils();

            foreach (IBelrovelTask task in tasks)
            {
                if(!task.IsNullOrInactive())
                {
                    // Only tasks without an actual finish (DateTime.MinValue) can match, so
                    // completed work with non-finish-to-start links is not flagged.
                    if (helper.WithNonFinishToStartPredecessors(task) && task.ActualFinish == DateTime.MinValue)
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                    // The total uses a different filter from the match: an active task with no
                    // actual finish that IsEffortTask accepts for the project's day duration.
                    // Example: 5 matches against 25 such tasks give 20.
                    if (helper.IsEffortTask(task, projectInformation.DayDuration) && task.ActualFinish == DateTime.MinValue)
                        totalCount++;
                }
            }

            // With no incomplete effort tasks the score stays at the 0 set by Reset.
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
        /// Returns the internal list itself rather than a copy.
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

        public ScoringStructure GetDefaultScoring()
        {
            ScoringStructure retVal = new ScoringStructure();
            // Thresholds of 15 and 25 apply to the percentage, where a lower value grades better.
            retVal.GradeType = GradingType.LowerIsBetter;
            retVal.Left = 15;
            retVal.Middle = 25;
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
            get { return "MissingFSPredecessors.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }
}
