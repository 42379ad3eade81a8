/*
 * Computes the Schedule Performance Index as the sum of each task's BCWP divided by the sum of its
 * BCWS, over active tasks that are neither summaries nor milestones. PerformCalculation resets all
 * state, builds both sums and the task count, and marks every included task whose BCWP differs
 * from its BCWS. It takes no inputs, and the score stays 0 when the BCWS sum is not positive.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class SchedulePerformanceIndex : ISPACriteria
    {
        private int matchCount=0;
        private int totalCount=0;
        private double numeratorTotal=0;
        private double denominatorTotal=0;
        private float score=0;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();

        public SchedulePerformanceIndex()
        {
        }

        public string CriteriaName()
        { return "Schedule Performance Index"; }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "The SPI (Schedule Performance Index) is an Earned Value measure that indicates whether a project is ahead of or behind schedule.  If the value is less than 1.0, the project is behind schedule.  If the value is over 1.0, the project is ahead of schedule.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{EF5E8FF5-0B33-430f-A5BD-AA07E3C2D237}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool ok = true;
            Reset();

            CriteriaUtils cu = new CriteriaUtils();
            foreach (IBelrovelTask task in tasks)
            {
                if (!TaskExtensions.IsNullOrInactive(task))
                {
                    bool summary = task.Summary;
                    bool milestone = cu.IsMilestoneTask(task);

                    if ((!summary) && (!milestone))
                    {
                        double BCWP = task.BCWP;
                        double BCWS = task.BCWS;
                        // Both values are summed before dividing, so tasks with larger BCWS weigh
                        // more in the final index than small ones.
                        numeratorTotal += BCWP;
                        denominatorTotal += BCWS;
                        totalCount++;

                        // This is an exact double comparison, so a task is marked for any
                        // difference, above or below, however small.
                        if (BCWP != BCWS)
                        {
                            matchCount++;
                            markedTasks.Add(task.UniqueID);
                        }
                    }
                }
            }

            // Example: tasks with BCWP/BCWS of 90/100 and 50/50 give 140 / 150 ≈ 0.933, and only
            // the first is marked. A BCWS sum of zero or less leaves the score at 0.
            if (denominatorTotal > 0)
                score = (float)(numeratorTotal / denominatorTotal);

            return ok;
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

        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            numeratorTotal = 0;
            denominatorTotal = 0;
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
            this.lastError = "";
        }

        public bool HasInputs()
        {
            return false;
        }

        public List<CriteriaInput> GetInputs()
        {
            return null;
        }

        /// <summary>
        /// Ignores its argument; HasInputs returns false and GetInputs returns null for this rule.
        /// </summary>
        public void SetInputs(List<CriteriaInput> inputs)
        {
        }

        /// <summary>
        /// Besides the grade thresholds, this scoring sets ScaleLeft 0, ScaleRight 1.5 and
        /// ColorCount 2, unlike the other scorings shown.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure
            {
                GradeType = GradingType.HigherIsBetter,
                Left = 0.0,
                Middle = 0.95,
                Right = 0.0,
                ScaleLeft = 0.0,
                ScaleRight = 1.5,
                ColorCount = 2
            };
        }

        public string AdditionalInformation()
        {
            return "";
        }

        public ScoreType CriteriaScoreType()
        {
            return ScoreType.RawValue;
        }

        public string HelpFile
        {
            get { return "SPI.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }
    }
}
