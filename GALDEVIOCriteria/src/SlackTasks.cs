/*
 * Measures incomplete active tasks whose slack meets a configurable comparison, as a percentage of
 * incomplete tasks. The constructor sets up default inputs, which the host can read through
 * GetInputs and replace through SetInputs. PerformCalculation looks up the operator and day count
 * in those inputs by name, then resets and scans the tasks. CriteriaUtils.SlackConditionMet makes
 * the slack comparison using the project's day duration. Summary tasks, milestones and tasks with
 * an actual finish never match.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class SlackTasks : ISPACriteria
    {
        # region Private Members
        
        private string lastError = "";
        List<string> markedTasks = new List<string>();
        int matchCount;
        int totalCount;
        float score;
        List<CriteriaInput> inputs;

        # endregion
        #region ISPACriteria Members

        /// <summary>
        /// By default slack is compared as greater than 20 days. Inputs are found later by
        /// InputName, so these names must stay the same as the strings PerformCalculation looks
        /// for.
        /// </summary>
        public SlackTasks()
        {
            inputs = new List<CriteriaInput>();
            inputs.Add(new CriteriaInput("Comparison", CriteriaInputType.Operator, CriteriaOperatorType.GreaterThan));
            inputs.Add(new CriteriaInput("Days", CriteriaInputType.Integer, 20));
            inputs.Add(new CriteriaInput("Actual Finish = NA", CriteriaInputType.Boolean, false));
        }
        
        public string CriteriaName()
        {
            return "Slack Tasks";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "All schedules should have a reasonably small amount of slack or float. Large positive or negative slack values may indicate a poorly constructed schedule. Large negative slack indicates a logic error or a program that is no longer on track to meet its commitment dates. Large positive slack may indicate poor or missing logic.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{B4D315F2-E6DC-4427-89CA-2CE8AD47C4C2}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // If no input named Comparison or Days is present, the values set here, EqualTo and 0,
            // are used.
            int slackVal = 0;
            CriteriaOperatorType op = CriteriaOperatorType.EqualTo;
            foreach (CriteriaInput input in inputs)
            {
                if (input.InputName == "Comparison")
                {
                    // Enum.Parse needs the value's text to name a CriteriaOperatorType member, or
                    // it throws ArgumentException. Because this runs before Reset, a failure
                    // leaves the previous results in place.
                    op = (CriteriaOperatorType)Enum.Parse(typeof(CriteriaOperatorType), input.InputValue.ToString());
                }

                if (input.InputName == "Days")
                {
                    // int.Parse throws FormatException for text that is not an integer.
                    slackVal = int.Parse(input.InputValue.ToString());
                }
            }

            bool success = true;

            Reset();

            CriteriaUtils helper = new CriteriaUtils();

            foreach (IBelrovelTask task in tasks)
            {
                if (!task.IsNullOrInactive())
                {
                    bool isMilestone = helper.IsMilestoneTask(task);
                    bool isSummary = task.Summary;
                    DateTime actualFinish = task.ActualFinish;
                    // Because && stops at the first false test, SlackConditionMet is only called
                    // for unfinished tasks that are neither summaries nor milestones. Example:
                    // with the defaults, such a task matches if its slack is found greater than 20
                    // days.
                    if (!isSummary && !isMilestone && actualFinish == DateTime.MinValue && CriteriaUtils.SlackConditionMet(task, slackVal, op, projectInformation.DayDuration))
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                    // The total uses CriteriaUtils' own incomplete test, which is separate from
                    // the match filter above. Example: 8 matches over 64 incomplete tasks give
                    // 12.5.
                    if (helper.IsIncompleteTask(task))
                        totalCount++;
                }
            }

            // With no incomplete tasks the score stays at the 0 set by Reset, and no division
            // takes place.
            if (totalCount > 0)
            {
                score = ((float)matchCount / (float)totalCount) * 100;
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
            lastError = "";
        }

        public bool HasInputs()
        {
            return true;
        }

        /// <summary>
        /// Returns the stored list itself, so edits made by the caller affect the next calculation.
        /// </summary>
        public List<CriteriaInput> GetInputs()
        {
            return inputs;
        }

        public void SetInputs(List<CriteriaInput> inputs)
        {
            // A null argument keeps the current inputs. Otherwise the given list reference is
            // stored, so later changes the caller makes to it are seen by the next calculation.
            if (null != inputs)
            {
                this.inputs = inputs;
            }
        }

        public ScoringStructure GetDefaultScoring()
        {
            ScoringStructure retVal = new ScoringStructure();
            retVal.GradeType = GradingType.LowerIsBetter;
            retVal.Left = 10;
            retVal.Middle = 15;
            retVal.Right = 0;

            return retVal;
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
            get { return ""; }
        }

        public bool IsGeneric
        {
            get { return true; }
        }

        #endregion
    }
}
