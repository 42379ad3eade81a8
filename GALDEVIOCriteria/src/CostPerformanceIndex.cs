/*
 * Computes the cost performance index as the sum of BCWP divided by the sum of ACWP over all
 * active tasks that are neither summaries nor milestones. PerformCalculation resets the instance
 * state, then accumulates both sums and the task counts in one pass. The results stay in fields
 * for GetScore, GetMatched, GetTotal and GetMarkedTasks. Tasks whose earned and actual cost differ
 * are marked, but the score comes only from the totals.
 */
using System;
using System.Collections.Generic;

using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class CostPerformanceIndex : ISPACriteria
    {
        string lastError = "";

        List<string> markedTasks = new List<string>();

        int matchCount = 0;
        int totalCount = 0;

        /// <summary>
        /// Running sums across the whole list; the index is the ratio of these sums, not an average
        /// of per-task ratios.
        /// </summary>
        double numeratorTotal = 0;
        double denominatorTotal = 0;

        float score = 0;

        public CostPerformanceIndex()
        {

        }

        public string CriteriaName()
        {
            return "Cost Performance Index";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "The CPI (Cost Performance Index) is an earned value measure that indicates whether a project is over or under budget.  If less than 1.0, the project is over budget, and if greater than 1.00, the project is under budget.  If the value is under 1.0, there may or may not be a problem, and the reasons bear investigation.";
        }
        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{CB4E8DE8-6FAE-4018-BB55-423E767F25D8}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool success = true;
            Reset();
            CriteriaUtils criteriaUtils = new CriteriaUtils();

            foreach (IBelrovelTask task in tasks)
            {
                if( task.IsNullOrInactive() )
                {
                    continue;
                }
                bool Summary = task.Summary;
                bool MilestoneTask = criteriaUtils.IsMilestoneTask(task);
                // Summary and milestone tasks add nothing to the sums or to the total.
                if (!Summary && !MilestoneTask)
                {
                    double BCWP = task.BCWP;
                    double ACWP = task.ACWP;
                    numeratorTotal += BCWP;
                    denominatorTotal += ACWP;
                    totalCount++;

                    // An exact floating-point comparison: any difference, in either direction,
                    // marks the task. Matched therefore counts tasks whose earned and actual cost
                    // are not equal.
                    if (BCWP != ACWP)
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }
                }
            }

            // Example: BCWP of 100 and 50 against ACWP of 120 and 30 gives 150 / 150 = 1.0, even
            // though both tasks are marked. When the ACWP total is zero or negative, the score
            // stays 0.
            if(denominatorTotal > 0)
            {
                score = (float)(numeratorTotal / denominatorTotal);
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

        void ResetLastError()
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
        /// Graded on the raw ratio, higher being better, with a middle bound of 0.95 on a scale
        /// from 0 to 1.5 using two colours.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure()
            {
                GradeType = GradingType.HigherIsBetter,
                Left = 0,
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

        public string HelpFile
        {
            get { return "CPI.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        public ScoreType CriteriaScoreType()
        {
            return ScoreType.RawValue;
        }

    }
}
