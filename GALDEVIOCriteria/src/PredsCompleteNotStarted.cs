/*
 * Scores, as a percentage of active non-summary tasks, the tasks that have predecessors, show zero
 * percent complete and have no predecessor that PctLT100 accepts. PerformCalculation builds a
 * TaskDependencyHelper and a UniqueID-to-task map, then resolves each candidate's predecessor IDs
 * to tasks. It applies the CriteriaUtils percent tests to them and records matching UniqueIDs. The
 * score is the match count over the candidate count.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class PredsCompleteNotStarted : ISPACriteria
    {
        #region data members
        private string lastError = "";
        private int matchCount;
        private int totalCount;
        private float score;
        private List<string> markedTasks = new List<string>();
        #endregion

        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "Predecessors Complete Task Not Started";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "Schedule progress should drive the end dates of the program. Not scheduling forward or leaving incomplete work in the past does not allow for a true picture of the project status and projected end date.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{8368B679-A677-4251-BE49-49FFA82D3342}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool retVal = true;
            Reset();
            CriteriaUtils utils = new CriteriaUtils();
            // Its Predecessors map lists the predecessor UniqueIDs for each task, which taskMap
            // turns back into tasks.
            TaskDependencyHelper tdh = new TaskDependencyHelper(tasks, projectInformation.DayDuration);

            // Null entries are skipped, and a repeated UniqueID makes Dictionary.Add throw
            // ArgumentException.
            Dictionary<string, IBelrovelTask> taskMap = new Dictionary<string, IBelrovelTask>();
            foreach (IBelrovelTask task in tasks)
            {
                if (null != task)
                {
                    taskMap.Add(task.UniqueID.ToString(), task);
                }
            }

            foreach (IBelrovelTask task in tasks)
            {
                // skip null, inactive and summary tasks
                if (task.IsNullOrInactive() || task.Summary)
                    continue;
                
                // Every active non-summary task enters the denominator before any match test.
                // Tasks without predecessors, or already started, still lower the percentage.
                totalCount++;

                if (!utils.IsMissingPredecessors(task))
                {
                    // a task matches when it has predecessors, is 0% complete
                    // and all of its predecessors are 100% complete

                    // traverse the predecessor structure of the tasks and see if any functioning tasks do not meet the criteria
                    bool bMatch = true;

                    // A task that PctEqZero rejects is never matched, and its predecessors are not
                    // scanned.
                    if (utils.PctEqZero(task))
                    {
                        // If the helper has no entry for the task, the task is not matched.
                        if (tdh.Predecessors.ContainsKey(task.UniqueID.ToString()))
                        {
                            List<string> predTasks = tdh.Predecessors[task.UniqueID.ToString()];
                            // traverse all the predecessor tasks for the current task
                            foreach (string predUniqueID in predTasks)
                            {
                                // Every predecessor ID must be a key in taskMap, or the indexer
                                // throws KeyNotFoundException. Inactive predecessors are not
                                // filtered out here, so every listed predecessor is tested.
                                IBelrovelTask predTask = taskMap[predUniqueID];
                                if (utils.PctLT100(predTask))
                                {
                                    // One predecessor that PctLT100 accepts is enough to reject
                                    // the task, so the scan stops at the first such predecessor.
                                    bMatch = false;
                                    break;
                                }
                            }

                            // bMatch is still true when the list under the key is empty, because
                            // the loop never runs.
                            if (bMatch)
                            {
                                ++matchCount;
                                markedTasks.Add(task.UniqueID);
                            }
                        }
                    }
                }
            }

            if (totalCount > 0)
            {
                // Example: 5 matches among 50 candidate tasks gives 5/50*100 = 10. With no
                // candidates the score stays at 0.
                score = (((float)matchCount / totalCount) * 100);
            }

            return retVal;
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
            score = 0F;
            matchCount = 0;
            totalCount = 0;
        }

        public string LastError() { return lastError; }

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
            return new ScoringStructure() { GradeType = GradingType.LowerIsBetter, Left = 10, Middle = 15, Right = 0 };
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
                return @"PredsCompleteTaskNotStarted.html";
            }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }
}
