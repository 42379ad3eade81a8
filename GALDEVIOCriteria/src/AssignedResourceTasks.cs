/*
 * Scores how many active tasks have no assigned resources, as a percentage of active incomplete
 * tasks. PerformCalculation clears earlier results through Reset, walks the task list once, counts
 * matches and the total with two separate tests from CriteriaUtils, and stores the ratio. The Get
 * methods then return those stored values until the next calculation. The class takes no inputs,
 * and its default scoring grades a lower percentage as better.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class AssignedResourceTasks : ISPACriteria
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
            return "Tasks Without Assigned Resources";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "A resource loaded project schedule should have resources assigned to all discrete tasks and should not have resources assigned to summary tasks. Resource planning requires that all discrete tasks be resource loaded in order to analyze and identify resource constraints or overloaded resources.\r\n\r\nCalculation is tasks without assigned resources as a percentage of incomplete tasks.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{E782515F-4A61-4652-B734-FBBA9629DBCA}";
        }

        /// <summary>
        /// Null and inactive tasks are skipped before either test. The match test and the total
        /// test are independent, so a task can add to one count, both, or neither. Example: 4 tasks
        /// without resources among 80 incomplete tasks give 4 / 80 * 100 = 5.
        /// </summary>
        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool success = true;

            CriteriaUtils helper = new CriteriaUtils();
            Reset();

            foreach (IBelrovelTask task in tasks)
            {
                if (!task.IsNullOrInactive())
                {
                    if (helper.IsNoAssignedResourceTask(task))
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                    if (helper.IsIncompleteTask(task))
                        totalCount++;
                }
            }

            // With no incomplete tasks the division is skipped and the score keeps the 0 set by
            // Reset, rather than the NaN or infinity that float division by zero would produce.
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
        /// The same list instance is returned each time, so a caller that keeps it will see it
        /// cleared and refilled by the next Reset or calculation.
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
            // Thresholds of 5 and 10 apply to the percentage score, where a smaller value grades
            // better.
            retVal.GradeType = GradingType.LowerIsBetter;
            retVal.Left = 5;
            retVal.Middle = 10;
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
            get { return "MissingResources.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }
}
