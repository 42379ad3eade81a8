/*
 * Measures short unfinished work. It finds active tasks under 5 days that are not complete, not
 * milestones and not summaries, and expresses them as a percentage of active incomplete effort
 * tasks. PerformCalculation resets state and creates a CriteriaUtils for the run. It relies on
 * that object's helpers for the completion, milestone, effort and duration tests, passing the
 * project's DayDuration so durations can be judged in days. GetScore returns the percentage,
 * matching the Percentage score type, while GetMatched and GetTotal give the raw counts.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class Duration5Days : ISPACriteria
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
            return "Duration < 5 Days";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            string description = ("Task durations should generally be between 5 and 20 working days.\r\n\r\n");
            description = description + ("Too much detail can make the schedule unreadable, unmaintainable, and ultimately unusable as a management tool. Too little detail can make the schedule little more than window dressing. Sufficient detail must exist to clearly identify all the key deliverables and must contain enough information to know what state the project is in at any given point in time.\r\n\r\n");
            description = description + ("Industry consensus is that near term tasks should be a week to a month in length. When less than a week, you will spend more time maintaining and updating the schedule than is practical. When more than a month, you will not be able to get an accurate estimate of progress and forecasted completion dates.\r\n\r\n");
            description = description + ("Calculation is incomplete tasks with a duration of less than 5 days as a percentage of incomplete effort tasks.");

            return description;
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }
        public string id()
        {
            return "{42F6FE7C-37DA-484f-BAC5-705192CB8B21}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool retVal = true;

            this.Reset();

            CriteriaUtils utils = new CriteriaUtils();

            foreach (IBelrovelTask task in tasks)
            {
                if (!task.IsNullOrInactive())
                {
                    // Completion is read once per task and reused by both the match test and the
                    // total test.
                    bool complete = utils.IsCompleteTask(task);
                    // The threshold is strict: a duration of exactly 5 days does not match.
                    // DayDuration is passed through so the helper can convert the task's duration
                    // into days.
                    if (utils.DurationEvaluation(task, DurationUnits.Days, DurationEvaluator.LessThan, 5, projectInformation.DayDuration))
                    {
                        // The duration test runs first, and these exclusions then drop milestones,
                        // summaries and completed tasks even when they are under 5 days.
                        if (!utils.IsMilestoneTask(task) && !task.Summary && !complete)
                        {
                            this.matchCount++;
                            this.markedTasks.Add(task.UniqueID);
                        }
                    }

                    // The total is chosen by IsEffortTask, a different helper from the match test,
                    // so which tasks make up the denominator depends on that helper.
                    if (utils.IsEffortTask(task, projectInformation.DayDuration) && !complete)
                    {
                        this.totalCount++;
                    }
                }
            }

            // With no incomplete effort tasks the score stays at 0 from Reset, and no division by
            // zero takes place.
            if (this.totalCount > 0)
            {
                // Both operands are cast to float before dividing; integer division would turn 3 /
                // 12 into 0 instead of giving 25.
                this.score = ((float)this.matchCount / (float)this.totalCount * 100);
            }
            return retVal;
        }

        public float GetScore()
        {
            // Returns the percentage from the last PerformCalculation, or 0 after Reset.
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

        /// <summary>
        /// LowerIsBetter grading with 25 and 35 as its two bounds, applied to the percentage.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure()
            {
                GradeType = GradingType.LowerIsBetter,
                Left = 25.0f,
                Middle = 35.0f,
                Right = 0.0f
            };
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
                return "DurationTooShort.html";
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
