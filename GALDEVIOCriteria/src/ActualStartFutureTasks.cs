/*
 * Counts active non-summary tasks whose actual start or actual finish falls after the status date,
 * and records each one by UniqueID. PerformCalculation first resets all state. It then takes the
 * status date from the project information, or uses today, and walks the task list once. Every
 * active non-summary task counts toward the total, matched or not. Results stay in the instance
 * until the next PerformCalculation or Reset.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class ActualStartFutureTasks : ISPACriteria
    {

        private string lastError = "";

        private int matchCount;
        private int totalCount;
        private float score;

        /// <summary>
        /// GetMarkedTasks returns this list by reference, and Reset clears this same list, so a
        /// caller holding it sees it emptied by the next run.
        /// </summary>
        List<string> markedTasks = new List<string>();
        List<CriteriaInput> inputs = null;

        public ActualStartFutureTasks()
        {
            this.inputs = new List<CriteriaInput>();
            // The default value is the short date text of default(DateTime), which is 1 January of
            // year 1.
            this.inputs.Add(new CriteriaInput("Date", CriteriaInputType.DateTime, new DateTime().ToShortDateString()));
        }

        public string CriteriaName()
        {
            return "Actual Start / Finish Dates in the Future";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return ("Actual dates must reflect when a task started and or completed. They should not be auto-generated and should not exist in the future. An actual finish date cannot be earlier than the actual start date for a task.\r\n\r\nTasks with start / finish dates in the future as a percentage of effort tasks");
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }
        public string id()
        {
            return "{A10B0F77-090A-40f5-9793-3436AC061766}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            DateTime statusDate = DateTime.Today;
            // MinValue means the project has no status date. The fallback is today at midnight, so
            // an actual start later today already counts as in the future.
            if (projectInformation.StatusDate != DateTime.MinValue)
            {
                statusDate = projectInformation.StatusDate;
            }

            bool retVal = true;

            // Reset must come before the loop; without it, counts and marked IDs from an earlier
            // run would add up.
            this.Reset();

            foreach (IBelrovelTask task in tasks)
            {
                // Null or inactive entries are left out of both the match count and the total.
                if (!task.IsNullOrInactive())
                {
                    bool summary = task.Summary;
                    DateTime actualFinish = task.ActualFinish;
                    DateTime actualStart = task.ActualStart;

                    if (!summary)
                    {
                        // An unset actual date is DateTime.MinValue and is never later than the
                        // status date, so a task with neither actual date never matches. Example:
                        // with the status date on day 10, an actual start on day 8 and an actual
                        // finish on day 12 match because the finish is later.
                        if (actualStart > statusDate || actualFinish > statusDate)
                        {
                            this.matchCount++;
                            this.markedTasks.Add(task.UniqueID);
                        }
                    }
                    // The total counts every active non-summary task, so every match is also
                    // inside the total.
                    if (!task.Summary)
                    {
                        this.totalCount++;
                    }

                }
            }

            if (this.totalCount > 0)
            {
                // The percentage is stored in score, but GetScore returns the raw match count to
                // fit the TaskCount score type.
                this.score = ((float)this.matchCount / totalCount * 100);
            }
            return retVal;
        }

        public float GetScore()
        {
            return this.matchCount;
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

        /// <summary>
        /// Clears the last error, the marked list and all counters, so results never carry over
        /// between runs.
        /// </summary>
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

        /// <summary>
        /// Boolean grading with Left 0, Middle 1 and Right 0, applied to the match count that
        /// GetScore returns.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure()
            {
                GradeType = GradingType.BooleanGrade,
                Left = 0.0f,
                Middle = 1.0f,
                Right = 0.0f,
            };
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
            get
            {
                return "ActualStartFinishDatesInFuture.html";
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
