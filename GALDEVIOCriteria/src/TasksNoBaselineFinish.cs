/*
 * Measures tasks missing baseline dates as a percentage of active non-summary tasks that have no
 * actual finish. PerformCalculation resets state and asks CriteriaUtils.IsMissingBaselineTask
 * about each active task to find the matches. It separately counts the tasks that are not
 * summaries and have no actual finish to form the total. GetScore returns the resulting
 * percentage, matching the Percentage score type, and the default scoring is the structure's
 * boolean preset.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class TasksNoBaselineFinish : ISPACriteria
    {
        private string lastError = "";
        private int matchCount;
        private int totalCount;
        private float score;
        /// <summary>
        /// GetMarkedTasks returns this live list, and Reset clears it in place.
        /// </summary>
        private List<string> markedTasks = new List<string>();


        public string CriteriaName()
        {
            return "Tasks Missing Baseline Dates";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return ("Baseline dates for tasks and milestones should be established in the project schedule early in the program. For large projects involving a customer, the contract may require this to be done in 60 to 90 days after the start date and prior to a formal review.\r\n\r\nCalculation is tasks with out baseline dates as a percentage of incomplete tasks and milestones.");
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }
        public string id()
        {
            return "{DAFC5796-91F5-4409-9BB8-D9B29874AEFE}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool retVal = true;

            this.Reset();

            CriteriaUtils utils = new CriteriaUtils();
            // Declared outside the loop and overwritten for each active task before it is read.
            DateTime actualFinish;

            foreach (IBelrovelTask task in tasks)
            {
                if (!task.IsNullOrInactive())
                {
                    actualFinish = task.ActualFinish;
                    // No summary or completion filter is applied to the match, unlike the total,
                    // so the matched tasks and the counted tasks are chosen independently.
                    if (utils.IsMissingBaselineTask(task))
                    {
                        this.matchCount++;
                        this.markedTasks.Add(task.UniqueID);
                    }

                    // MinValue means no actual finish, so finished tasks and summaries fall
                    // outside the total.
                    if (actualFinish == System.DateTime.MinValue && !task.Summary)
                    {
                        this.totalCount++;
                    }
                }
            }

            // Example: 2 matches among 8 counted tasks gives 2 / 8 * 100 = 25. When no task is
            // counted, the score stays at 0 from Reset.
            if (this.totalCount > 0)
            {
                this.score = ((float)this.matchCount / (float)this.totalCount * 100);
            }
            return retVal;
        }

        public float GetScore()
        {
            // Returns the percentage from the last run, or 0 after Reset.
            return this.score;
        }

        public int GetMatched()
        {
            return this.matchCount;
        }
        public int GetTotal()
        {
            return this.totalCount;
        }

        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        public void Reset()
        {
            this.ResetLastError();
            this.markedTasks.Clear();
            this.score = 0.0F;
            this.matchCount = 0;
            this.totalCount = 0;
        }

        public string LastError()
        {
            return lastError;
        }
        private void ResetLastError()
        {
            lastError = "";
        }

        public bool HasInputs() { return false; }

        public List<CriteriaInput> GetInputs()
        {
            return null;
        }

        public void SetInputs(List<CriteriaInput> inputs) { }

        public ScoringStructure GetDefaultScoring()
        {
            ScoringStructure retVal = new ScoringStructure();
            // makeBoolean sets the grading fields on the new structure in place, in place of an
            // object initializer.
            retVal.makeBoolean();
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
            get
            {
                return "MissingBaseline.html";
            }
        }

        public bool IsGeneric
        {
            get
            {
                return false;
            }
        }
    }
}
