/*
 * Counts open work tasks whose total float passes two configurable day comparisons, one upper and
 * one lower. PerformCalculation reads the four criteria inputs by position, so any list given to
 * SetInputs must keep the order upper days, upper operator, lower days, lower operator.
 * PerformCalculation does not call Reset, so callers must reset before each run; otherwise the
 * counts and marked IDs add to those of the previous run.
 */
using System;
using System.Collections.Generic;

using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    /// <summary>
    /// Counts open non-summary, non-milestone tasks whose total float lies within two user-set
    /// bounds; the score is the matched count.
    /// </summary>
    public class OpenFloat : ISPACriteria
    {
        string lastError = "";

        List<string> markedTasks = new List<string>();

        float score = 0;

        int matchCount = 0;
        int totalCount = 0;

        /// <summary>
        /// Positional inputs: entries 0 and 1 form the upper check, and entries 2 and 3 form the
        /// lower one.
        /// </summary>
        private List<CriteriaInput> inputs;

        private String additionalInformation = "";

        public OpenFloat()
        {
            inputs = new List<CriteriaInput>();

            // The defaults give an upper check of at most 20 working days and a lower check of at
            // least 0.
            inputs.Add(new CriteriaInput("Days", CriteriaInputType.Integer, 20, CriteriaSubType.WorkingDay));
            inputs.Add(new CriteriaInput("Comparison", CriteriaInputType.Operator, CriteriaOperatorType.LessThanOrEqualTo, CriteriaSubType.WorkingDay));
            inputs.Add(new CriteriaInput("Days", CriteriaInputType.Integer, 0, CriteriaSubType.WorkingDay));
            inputs.Add(new CriteriaInput("Comparison", CriteriaInputType.Operator, CriteriaOperatorType.GreaterThanOrEqualTo, CriteriaSubType.WorkingDay));
        }

        public string CriteriaName()
        {
            return "Open Float Tasks";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "Returns the total float for tasks that have no finish date";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{3F6EB95E-4A6D-4c51-B0CC-3C793B7E4D49}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {

            // Values go through ToString before parsing, so a boxed integer and a numeric string
            // both work. A value that is not a base-10 integer throws FormatException here.
            int numDays = Convert.ToInt32(inputs[0].InputValue.ToString(), 10);
            // The operator inputs are cast directly, so they must hold CriteriaOperatorType
            // values.
            CriteriaOperatorType comparison = (CriteriaOperatorType)inputs[1].InputValue;

            int minDays = Convert.ToInt32(inputs[2].InputValue.ToString(), 10);
            CriteriaOperatorType minComparison = (CriteriaOperatorType)inputs[3].InputValue;

            CriteriaUtils criteriaUtils = new CriteriaUtils();

            foreach (IBelrovelTask task in tasks)
            {
                if (task.IsNullOrInactive())
                {
                    continue;
                }
                if(task.Summary || criteriaUtils.IsMilestoneTask(task))
                {
                    continue;
                }

                // An ActualFinish of DateTime.MinValue means the task has not finished; finished
                // tasks are left out of both counts.
                if(task.ActualFinish != System.DateTime.MinValue)
                {
                    continue;
                }

                // Both slack conditions must hold
                if (CriteriaUtils.SlackConditionMet(task, numDays, comparison, projectInformation.DayDuration))
                {
                    // Nested so that a task is matched only when it passes both the upper and the
                    // lower check.
                    if (CriteriaUtils.SlackConditionMet(task, minDays, minComparison, projectInformation.DayDuration))
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }
                }
                // Every open work task counts toward the total, matched or not.
                totalCount++;
            }

            // The score is the raw count of matched tasks, not a share of the total.
            score = matchCount;
            return true;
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
            score = 0;
            matchCount = 0;
            totalCount = 0;
        }

        public bool HasInputs()
        {
            return true;
        }

        public List<CriteriaInput> GetInputs()
        {
            return inputs;
        }

        /// <summary>
        /// The list is kept by reference rather than copied, and a null argument leaves the current
        /// inputs in place. Inputs whose SubType is NotSet are switched to WorkingDay on the
        /// objects themselves, so the caller's inputs change too.
        /// </summary>
        public void SetInputs(List<CriteriaInput> inputs)
        {
            if( inputs != null )
            {
                this.inputs = inputs;
                inputs.ForEach(delegate (CriteriaInput p)
                {
                    p.SubType = (p.SubType == CriteriaSubType.NotSet) ? (p.SubType = CriteriaSubType.WorkingDay) : p.SubType;
                });
            }

        }

        /// <summary>
        /// Ideal with 25 and 35 graded against the matched count.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure()
            {
                GradeType = GradingType.Ideal,
                Left = 25,
                Middle = 35,
                Right = 0.0
            };

        }

        public string AdditionalInformation()
        {
            return "";

        }

        public string HelpFile
        {
            get { return "OpenFloatTasks.html"; }
        }

        public bool IsGeneric
        {
            get { return true; }
        }
        
        public ScoreType CriteriaScoreType()
        {
            return ScoreType.TaskCount;
        }

        void ResetLastError()
        {
            lastError = "";
        }


    }
}
