/*
 * Counts active summary tasks that the IsSummaryWithPredecessors helper reports as linked.
 * PerformCalculation resets state and then takes each active task in turn. It asks CriteriaUtils
 * whether the task is a summary with predecessors, and separately counts every active summary task
 * toward the total. GetScore returns the match count, matching the TaskCount score type and
 * boolean grading.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class SummaryPredecessors : ISPACriteria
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
            return "Summary Tasks with Predecessors";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return ("Summary tasks should not have predecessors or successors. Many scheduling software applications have difficulty calculating dates and critical paths when summary tasks and detail tasks are linked.");
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }
        public string id()
        {
            return "{B16177D2-4704-4030-B48E-B5ACC76BFD6D}";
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
                    // Matches come from the helper alone, while the total below checks the Summary
                    // flag directly.
                    if (utils.IsSummaryWithPredecessors(task))
                    {
                        this.matchCount++;
                        this.markedTasks.Add(task.UniqueID);
                    }

                    if (task.Summary)
                    {
                        this.totalCount++;
                    }
                }
            }

            // Example: 1 match among 4 summary tasks stores 25 in score, while GetScore still
            // returns 1. With no summary tasks the score stays at 0.
            if (this.totalCount > 0)
            {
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
        /// Boolean grading with Middle 1, applied to the match count.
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
                return "SummaryTasksWithPredecessors.html";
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
