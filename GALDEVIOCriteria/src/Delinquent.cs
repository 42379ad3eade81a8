/*
 * Counts active non-summary tasks that should already have started or finished but lack the
 * matching actual date. PerformCalculation takes the status date from the first task in the list,
 * or falls back to the current date and time. It then resets its state and checks each task's
 * scheduled start and finish against that date. Matches are recorded by UniqueID, and the total
 * counts every active non-summary task.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class Delinquent : ISPACriteria
    {
        private string lastError = "";
        int matchCount;
        int totalCount;
        float score;
        /// <summary>
        /// GetMarkedTasks returns this live list, and Reset clears it in place.
        /// </summary>
        List<string> markedTasks = new List<string>();

        public  string CriteriaName()
        {
            return "Delinquent Tasks";
        }

        public  string Author()
        {
            return CriteriaGlobals.Author;
        }

        public  string Description()
        {
            // The text is built line by line with CRLF endings so the rule reads as an indented
            // outline. It is display text only; the check itself is in PerformCalculation.
            string description = "Tasks that should have started but didn't or should have finished (but didn't).\r\n";
            description += "\r\n";
            description += "Task.Summary is No\r\n";
            description += "and\r\n";
            description += "    Task.Start <= Project.StatusDate\r\n";
            description += "    and\r\n";
            description += "    ActualStart is not set\r\n";
            description += "or\r\n";
            description += "    Task.Finish <= Project.Status\r\n";
            description += "    and\r\n";
            description += "    ActualFinish is not set\r\n";
            return description;
        }

        public  string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }
        public  string id()
        {
            return "{1321B819-9529-4073-9F92-B28D1B1CF0E2}";
        }

        public  bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            DateTime statusDate;

            // Now includes the time of day, so when no status date is set, a task due earlier
            // today already counts as past due.
            statusDate = DateTime.Now;
            // Only the first list entry supplies the status date; the projectInformation argument
            // is not read for it. A MinValue status date on that task means none is set.
            if (tasks.Count > 0 && tasks[0] != null)
            {
                // A null first entry leaves the status date at Now.
                if (tasks[0].StatusDate != DateTime.MinValue)
                    statusDate = tasks[0].StatusDate;
            }

            bool retVal = true;

            // Reset runs after the status date is chosen because it only touches result fields.
            this.Reset();

            foreach (IBelrovelTask task in tasks)
            {
                if (!task.IsNullOrInactive())
                {
                    if (!task.Summary)
                    {
                        DateTime startDate = task.Start;
                        DateTime endDate = task.Finish;
                        DateTime actualStart = task.ActualStart;
                        DateTime endActualDate = task.ActualFinish;

                        // MinValue marks an unset actual date. Example: with the status date on
                        // day 10, a task with start day 9, finish day 15 and an actual start on
                        // day 9 does not match. With a finish on day 10 and no actual finish it
                        // matches through the second clause, because the finish falls on the
                        // status date.
                        if ((startDate <= statusDate && actualStart == DateTime.MinValue) || (endDate <= statusDate && endActualDate == DateTime.MinValue))
                        {
                            this.matchCount++;
                            this.markedTasks.Add(task.UniqueID);
                        }
                    }
                    // The total is every active non-summary task, so each match is also counted
                    // here.
                    if (!task.Summary)
                    {
                        this.totalCount++;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns the raw count, matching ScoreType.TaskCount. No percentage is computed here.
        /// </summary>
        public  float GetScore()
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
            return this.markedTasks;
        }

        /// <summary>
        /// Clears the counters, the last error and the same marked list that GetMarkedTasks handed
        /// out.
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
        /// Boolean grading with Middle 1, applied to the raw count.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure()
            {
                GradeType = GradingType.BooleanGrade,
                Left = 0.0,
                Middle = 1.0,
                Right = 0.0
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
                return "Delinquent.html";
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
