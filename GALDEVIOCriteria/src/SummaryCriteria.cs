/*
 * Two rules about summary tasks: one counts summaries that have links and reports a raw count, the
 * other counts summaries that have resources and reports a percentage of effort tasks. Both follow
 * the same flow. PerformCalculation resets, skips tasks that TaskExtensions.IsNullOrInactive
 * rejects, tests each remaining task with a CriteriaUtils check, collects matched UniqueIDs and
 * sets score. Neither rule takes inputs, and GetMarkedTasks returns the internal list, which the
 * next Reset empties.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    #region Summary Tasks With Successors

    /// <summary>
    /// The link test is in CriteriaUtils.IsSummaryWithLinks; this class only counts and records the
    /// tasks it accepts.
    /// </summary>
    public class SummarySuccesors : ISPACriteria
    {
        private string lastError = "";
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private List<string> markedTasks = new List<string>();

        public string CriteriaName()
        { return "Summary Tasks with Successors"; }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "Summary tasks should not have predecessors or successors. Many scheduling software applications have difficulty calculating dates and critical paths when summary tasks and detail tasks are linked.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{E61353EA-02D5-4513-A63E-8357D5BE8514}";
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
                    // Every active task is passed to the test, so the summary check itself happens
                    // inside IsSummaryWithLinks.
                    if (cu.IsSummaryWithLinks(task))
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }
                    // totalCount counts every active task, not only summaries, and plays no part
                    // in the score.
                    totalCount++;
                }
            }

            // The score is the plain count, so 3 linked summaries give 3.0.
            score = (float)this.matchCount;
            return ok;
        }

        /// <summary>
        /// Computed from matchCount rather than read from score; the two agree after
        /// PerformCalculation and after Reset.
        /// </summary>
        public float GetScore()
        {
            return (float)matchCount;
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
            score = 0f;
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

        public void SetInputs(List<CriteriaInput> inputs)
        {
            return;
        }

        /// <summary>
        /// The grading values come from ScoringStructure.makeBoolean instead of being set here.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            ScoringStructure scoring = new ScoringStructure();
            scoring.makeBoolean();
            return scoring;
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
            get { return "SummaryTasksWithSuccessors.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }
    }

    #endregion

    #region Summary Tasks With Resources

    /// <summary>
    /// The percentage form: tasks accepted by CriteriaUtils.IsSummariesWithResources over active
    /// effort tasks.
    /// </summary>
    public class SummaryResourceTasks : ISPACriteria
    {
        private string lastError = "";
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private List<string> markedTasks = new List<string>();

        public string CriteriaName()
        { return "Summary Tasks With Resources"; }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            string sDescr = "As a general rule, summary tasks should not have resources assigned to them. They are strictly an outlining or rolling up feature and should not drive schedule dates or resource loading.\r\n\r\n";
            sDescr+="There may be instances when it is acceptable to assign resources to summary tasks instead of detail tasks. This is acceptable as long as resources are not loaded at both levels where they would be double counted.\r\n\r\n";
            sDescr+="The calculation is tasks with summary resources as a percentage of effort tasks.";
            return sDescr;
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{0EB8EC48-5FDF-4373-B22E-D6B14800C4AB}";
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
                    // The match and total tests are separate, so a matched task adds to the total
                    // only if IsEffortTask also accepts it.
                    if (cu.IsSummariesWithResources(task))
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                    // No completion check applies here, so complete effort tasks are counted too.
                    if (cu.IsEffortTask(task, projectInformation.DayDuration))
                    { totalCount++; }
                }
            }

            // Example: 2 matches among 40 effort tasks gives 2 / 40 * 100 = 5. With no effort
            // tasks the score stays 0.
            if (totalCount > 0)
                score = (float)matchCount / (float)totalCount * 100f;

            return ok;
        }

        public float GetScore()
        {
            // The percentage of effort tasks that the description names.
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

        /// <summary>
        /// markedTasks is cleared in place, so earlier references from GetMarkedTasks become empty.
        /// </summary>
        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0f;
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

        public void SetInputs(List<CriteriaInput> inputs)
        {
            return;
        }

        public ScoringStructure GetDefaultScoring()
        {
            // BooleanGrade grading with middle 1: lower values grade better.
            return new ScoringStructure
            {
                GradeType = GradingType.BooleanGrade,
                Left = 0,
                Middle = 1f,
                Right = 0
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
            get { return "SummaryTasksWithResources.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }
    }

    #endregion
}
