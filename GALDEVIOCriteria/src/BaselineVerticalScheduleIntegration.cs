/*
 * Checks that each summary task's baseline dates are bounded by its direct outline children and
 * met at both ends. For every active summary task, PerformCalculation walks OutlineChildren. A
 * child whose baseline start is earlier, or whose baseline finish is later, than the summary's is
 * marked together with the summary. The summary alone is marked when no child shares its baseline
 * start or none shares its baseline finish. AddUnique keeps marked IDs distinct, so matchCount
 * equals the number of distinct marked tasks, summaries included, while totalCount counts every
 * active task.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class BaselineVerticalScheduleIntegration : ISPACriteria
    {
        private string lastError = "";

        private int matchCount;
        private int totalCount;
        private float score;

        /// <summary>
        /// Holds the distinct UniqueIDs of marked children and summaries in the order they were
        /// first marked. GetMarkedTasks hands out this live list.
        /// </summary>
        private List<string> markedTasks = new List<string>();


        public string CriteriaName()
        {
            return "Baseline Vertical Schedule Integration Error";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return ("Looks at each summary task and makes sure that the next level tasks all roll up.  The calculation compares the baseline start and finish dates of the summary tasks to those of the lower level details tasks.  Note: the task count represents the number of child tasks that are in issue, however, the display will show the corresponding summary tasks for reference purposes.");
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{7FBB3468-EDF5-49b3-914C-2028FCBC0776}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool retVal = true;

            this.Reset();

            foreach (IBelrovelTask task in tasks)
            {
                if (!task.IsNullOrInactive())
                {
                    // These flags belong to one summary task: each becomes true once any child
                    // shares the summary's baseline start or baseline finish.
                    bool startMatches = false;
                    bool finishMatches = false;

                    if (task.Summary)
                    {
                        foreach (IBelrovelTask childTask in task.OutlineChildren)
                        {
                            bool matchesCriteria = false;

                            // DateTime equality compares the full value, including the time of
                            // day, so a child starting on the same day at another hour does not
                            // count as sharing the start.
                            if (childTask.BaselineStart == task.BaselineStart)
                            {
                                startMatches = true;
                            }

                            if (childTask.BaselineFinish == task.BaselineFinish)
                            {
                                finishMatches = true;
                            }

                            // A child outside either bound is marked; a child lying exactly on the
                            // bounds is not.
                            if (childTask.BaselineStart < task.BaselineStart)
                            {
                                matchesCriteria = true;
                            }

                            if (childTask.BaselineFinish > task.BaselineFinish)
                            {
                                matchesCriteria = true;
                            }

                            if (matchesCriteria)
                            {
                                // The child is added before its summary, and AddUnique drops any
                                // ID already marked by an earlier child or summary.
                                AddUnique(childTask);
                                AddUnique(task);
                            }
                        }

                        // A summary with no outline children leaves both flags false and is always
                        // marked. Example: a summary with baseline days 1 to 10 and children at 2
                        // to 5 and 3 to 12 marks the second child and the summary, because 12 is
                        // past 10. No child starts on day 1, so the summary would be marked here
                        // as well; matchCount ends at 2.
                        if (!startMatches || !finishMatches)
                        {
                            AddUnique(task);
                        }
                    }
                    // Counts every active task, summary or not, so the total is the number of
                    // active tasks.
                    totalCount++;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Raises matchCount only for a new ID, which keeps the count equal to markedTasks.Count.
        /// Contains is a linear scan, so each call costs more as the marked list grows.
        /// </summary>
        public void AddUnique(IBelrovelTask task)
        {
            if (!markedTasks.Contains(task.UniqueID))
            {
                this.matchCount++;
                this.markedTasks.Add(task.UniqueID);
            }
        }

        public float GetScore()
        {
            // Returns the distinct marked count for the TaskCount score type.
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

        public void Reset()
        {
            this.ResetLastError();
            this.markedTasks.Clear();
            this.score = 0.0F;
            this.matchCount = 0;
            this.totalCount = 0;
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
        /// LowerIsBetter grading with Left 0 and Middle 1, applied to the count from GetScore.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure()
            {
                GradeType = GradingType.LowerIsBetter,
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
                return "BaselineVerticalScheduleIntegration.html";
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
