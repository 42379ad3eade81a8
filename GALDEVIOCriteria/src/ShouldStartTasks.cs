/*
 * Counts work tasks that, as of the status date, have started or ought to have started.
 * PerformCalculation resets the count, takes the status date from the first task, and builds a map
 * from UniqueID to task so that predecessors found by TaskDependencyHelper can be looked up. It
 * then tests each active non-summary task by two rules. The date-based rule is tried only when the
 * predecessor rule does not match, so no task is counted twice. The score, the matched count and
 * the total are all the same number.
 */
using System;
using System.Collections.Generic;

using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class ShouldStartTasks : ISPACriteria
    {
        string lastError = "";

        List<string> markedTasks = new List<string>();

        private int matchCount = 0;
        private float score = 0;

        public ShouldStartTasks()
        { }

        public string CriteriaName()
        {
            return "Should Start Tasks";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "Tasks that have a start date that has passed as a percentage of non-summary tasks";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{648D90A5-B09D-4931-9C9F-CAF10F850995}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool success = true;
            Reset();

            // Now keeps the time of day, so a start earlier today already counts as passed. The
            // first task's status date replaces it unless that date is missing.
            DateTime status_date = System.DateTime.Now;

            if ((tasks.Count > 0) && (tasks[0] != null) && (tasks[0].StatusDate != System.DateTime.MinValue))
            {
                status_date = tasks[0].StatusDate;
            }

            TaskDependencyHelper taskDependency = new TaskDependencyHelper(tasks, projectInformation.DayDuration);

            Dictionary<string, IBelrovelTask> dict = new Dictionary<string, IBelrovelTask>();
            // Dictionary.Add throws ArgumentException on a repeated key, so UniqueIDs must be
            // distinct across the list.
            foreach (IBelrovelTask task in tasks) {
                if( task != null) {
                    dict.Add(task.UniqueID.ToString(), task);
                }
            }


            foreach (IBelrovelTask task in tasks)
            {

                // Only inactive and summary tasks are skipped; milestones are tested like any
                // other task.
                if (task.IsNullOrInactive() || task.Summary)
                {
                    continue;
                }


                DateTime actualfinish = task.ActualFinish;
                DateTime actualstart = task.ActualStart;


                DateTime startdate = task.Start;
                DateTime resume = task.Resume;
                bool found = false;
                if (taskDependency.Predecessors.ContainsKey(task.UniqueID.ToString()))
                {

                    List<string> predecessors = taskDependency.Predecessors[task.UniqueID.ToString()];
                    bool have_predccessors_finished = true;
                    foreach (string pred_uid in predecessors)
                    {
                        // The indexer throws KeyNotFoundException if a predecessor ID is not among
                        // the non-null tasks in the list.
                        IBelrovelTask pred = dict[pred_uid];
                        if (pred != null)
                        {
                            // One unfinished predecessor is enough to fail the rule, so the scan
                            // stops there.
                            if( pred.ActualFinish == System.DateTime.MinValue)
                            {
                                have_predccessors_finished = false;
                                break;
                            }
                        }
                    }
                    // Matches a task that has actually started once all its predecessors are done;
                    // whether the task itself has finished does not matter here.
                    if (have_predccessors_finished && actualstart != System.DateTime.MinValue)
					{
						found = true;
                        matchCount++;
                        markedTasks.Add(task.UniqueID);

					}
				}
                // Reached by tasks without predecessors and by tasks whose predecessor rule
                // failed. Example: a task whose planned start is two days before the status date
                // matches through the second clause even if it never began. A started, unfinished
                // task that resumed before the status date matches through the first clause.
                if (!found)
                {
                    // started, status date > resume and actual finish == null, or start date has passed
                    if( ((actualstart != System.DateTime.MinValue) && (resume < status_date) && (actualfinish == System.DateTime.MinValue) && (status_date != System.DateTime.MinValue)) || (startdate < status_date) )
                    { 
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }
                }
            }

            // The score is the count itself, not divided by the number of tasks.
            score = (float)matchCount;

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

        /// <summary>
        /// The total is the matched count, so matched and total are always equal after a run.
        /// </summary>
        public int GetTotal()
        {
            return matchCount;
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
        /// Graded lower-is-better with bounds of 0 and 1 tasks.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure()
            {
                GradeType = GradingType.LowerIsBetter,
                Left = 0,
                Middle = 1,
                Right = 0.0
            };

        }

        public string AdditionalInformation()
        {
            return "";

        }

        public string HelpFile
        {
            get { return "ShouldStart.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        public ScoreType CriteriaScoreType()
        {
            return ScoreType.TaskCount;
        }
    }
}
