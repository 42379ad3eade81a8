/*
 * Holds two ISPACriteria checks over non-summary tasks that follow the same run pattern: resolve
 * positional inputs to field definitions, Reset, then read each active task's fields from the
 * project's TaskProvider and tally matches. MilestoneWeight3 flags tasks that carry a nonzero
 * milestone weight while the import flag it reads is false. MilestoneVerification flags tasks with
 * an empty milestone ID while either of two import flags is true. Each class keeps its own counts
 * and marked-task list, which its getters report until its next run resets them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class MilestoneWeight3 : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        /// <summary>
        /// UniqueIDs of matched tasks in task order; Reset clears this same instance rather than
        /// replacing it.
        /// </summary>
        private List<string> markedTasks = new List<string>();
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        #region Constructor
        public MilestoneWeight3()
        {
            // Index 0 must be the flag and index 1 the weight, because PerformCalculation reads
            // them by position.
            inputs.Add(new CriteriaInput("MPM Milestone Flag", CriteriaInputType.Field, CriteriaFieldType.Flag_98));
            inputs.Add(new CriteriaInput("Milestone Weight", CriteriaInputType.Field, CriteriaFieldType.Milestone_Weight));
        }
        #endregion


        #region Overrides

        public string CriteriaName() 
        {
            return "MPM - Milestone Weight is Set but Not Flagged for Import";
        }

        public string Author() 
        {
            return Globals.Author;
        }

        public string Description() 
        {
            return "Review these tasks to ensure that they should be imported into MPM for performance calculations. If they should not be then the performance flag(s) should be set to no. If they should be then the Milestone Weight should be populated to be equivalent of the Baseline Work hours for the schedule item.";
        }

        public string Version() 
        {
            return Globals.Version;
        }

        public string id() 
        {
            return "{B32C7AB1-A29B-4771-B66C-1B6F6CDE5A10}";
        }

        public string LastError()
        {
            return lastError;
        }

        /// <summary>
        /// Returns false, with lastError naming the task, as soon as either field comes back null.
        /// Provider or conversion exceptions are caught and also give false with the exception
        /// message. In both cases the counts and marks made before the failure are kept.
        /// </summary>
        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            CriteriaFieldDefinition milestoneFlagField;
            CriteriaFieldDefinition milestoneWeightField;
            bool milestoneFlag;
            double milestoneWeight;
            bool retVal = true;

            // Resolved before the try, so an input list with fewer than two entries throws rather
            // than returning false.
            milestoneFlagField  = CriteriaUtils.GetFieldDefinition(inputs[0]);
            milestoneWeightField  = CriteriaUtils.GetFieldDefinition(inputs[1]);


            Reset();
            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    // Skipped tasks count toward neither matches nor the total.
                    if (task.IsNullOrInactive()) continue;
                    milestoneFlag = false;
                    milestoneWeight = 0;

                    // Convert.ToBoolean accepts booleans, numbers (nonzero is true) and the text
                    // True or False in any case; other text throws into the catch.
                    object valueObj = projectInformation.TaskProvider.GetFieldValue(milestoneFlagField, task);
                    if (valueObj == null)
                    { lastError = "Error obtaining value from Milestone Flag field.  Task name: " + task.Name; return false; }
                    else
                        milestoneFlag = Convert.ToBoolean(valueObj);

                    valueObj = projectInformation.TaskProvider.GetFieldValue(milestoneWeightField, task);
                    if (valueObj == null)
                    { lastError = "Error obtaining value from Milestone weight field.  Task name: " + task.Name; return false; }
                    else
                        milestoneWeight = Convert.ToDouble(valueObj);


                    // Summary tasks are still counted in the total but can never match.
                    bool isSumm = task.Summary;

                    // Weight 8 with the flag false matches. Weight 8 with the flag true does not
                    // match, and weight 0 with any flag does not either. The weight test is exact,
                    // so even 0.0001 counts as set.
                    if (!isSumm && milestoneWeight != 0 && !milestoneFlag)
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                    totalCount += 1;
                }

            }
            catch (Exception ex)
            {
                retVal = false;
                lastError = ex.Message;
            }

            return retVal;
        }

        /// <summary>
        /// Returns the raw match count as a float, not a ratio of the total.
        /// </summary>
        public float GetScore()
        {
            return this.matchCount;
        }

        public int GetMatched()
        {
            return matchCount;
        }

        public int GetTotal()
        {
            return totalCount;
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<string> GetMarkedTasks()
        {
            return this.markedTasks;
        }

        /// <summary>
        /// Clearing markedTasks in place also empties a list previously returned by GetMarkedTasks.
        /// </summary>
        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0;
            matchCount = 0;
            totalCount = 0;
        }

        private void ResetLastError()
        {
            lastError = "";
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
        /// Null is ignored; any other list replaces the inputs by reference and must keep the
        /// flag-then-weight order.
        /// </summary>
        public void SetInputs(List<CriteriaInput> inputs)
        {
            if (inputs != null)
                this.inputs = inputs;
        }

        /// <summary>
        /// A fresh structure on each call, so changes by a caller do not alter later defaults.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            ScoringStructure retScoreStruct = new ScoringStructure();
            retScoreStruct.GradeType = GradingType.BooleanGrade;
            retScoreStruct.Left = 0;
            retScoreStruct.Middle = 1;
            retScoreStruct.Right = 0;

            return retScoreStruct;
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
                return "MPMImport.html";

            }
        }


        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }

    public class MilestoneVerification : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        /// <summary>
        /// UniqueIDs of tasks that matched on the last run, in task order.
        /// </summary>
        private List<string> markedTasks = new List<string>();
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        #region Constructor
        public MilestoneVerification()
        {
            // PerformCalculation reads index 0 as the milestone ID and indexes 1 and 2 as the two
            // import flags.
            inputs.Add(new CriteriaInput("Milestone ID", CriteriaInputType.Field, CriteriaFieldType.MilestoneID_Number));
            inputs.Add(new CriteriaInput("Performance Import Flag 1", CriteriaInputType.Field, CriteriaFieldType.Flag_97));
            inputs.Add(new CriteriaInput("Performance Import Flag 2", CriteriaInputType.Field, CriteriaFieldType.Flag_98));

        }
        #endregion


        #region Overrides

        public string CriteriaName()
        {
            return "MPM - Tasks Missing a Milestone ID but Flagged for Import";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Review the WBS and conditions for each task to review which of the following actions are appropriate.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{E0346D18-1063-4ecc-BD73-087D4E30395C}";
        }

        public string LastError()
        {
            return lastError;
        }

        /// <summary>
        /// Returns false with lastError set when any of the three fields is null for a task, or
        /// when a read or conversion throws. Matches found before that point remain in the counts
        /// and list.
        /// </summary>
        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            CriteriaFieldDefinition milestoneIdField;
            CriteriaFieldDefinition importFlag1Field;
            CriteriaFieldDefinition importFlag2Field;
            bool retVal = true;
            string milID;
            bool flag1;
            bool flag2;

            // Resolved outside the try, so fewer than three inputs throws out of this method.
            milestoneIdField  = CriteriaUtils.GetFieldDefinition(inputs[0]);
            importFlag1Field  = CriteriaUtils.GetFieldDefinition(inputs[1]);
            importFlag2Field  = CriteriaUtils.GetFieldDefinition(inputs[2]);

            Reset();
            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    // Skipped tasks count toward neither matches nor the total.
                    if (task.IsNullOrInactive()) continue;

                    milID = "";
                    flag1 = false;
                    flag2 = false;
                    // Convert.ToString keeps the value's text form, so only a value that converts
                    // to an empty string counts as a missing ID; a numeric 0 becomes "0" and is
                    // treated as present.
                    object valueObj = projectInformation.TaskProvider.GetFieldValue(milestoneIdField,task);
                    if(valueObj == null)
                    { lastError = "Error obtaining value from Project for Milestone ID Value field.  Task name: " + task.Name; return false;}
                    else
                     milID = Convert.ToString(valueObj);
          
                    // Each flag goes through Convert.ToBoolean, so text other than True or False
                    // throws into the catch.
                    valueObj = projectInformation.TaskProvider.GetFieldValue(importFlag1Field, task);
                    if (valueObj == null)
                    { lastError = "Error obtaining value from Project for Flag 1 field.  Task name: " + task.Name; return false; }
                    else
                    flag1 = Convert.ToBoolean(valueObj);

                    valueObj = projectInformation.TaskProvider.GetFieldValue(importFlag2Field, task);
                    if (valueObj == null)
                    { lastError = "Error obtaining value from Project for Flag 2 field.  Task name: " + task.Name; return false; }
                    else
                    flag2 = Convert.ToBoolean(valueObj);

                    bool isSumm = task.Summary;

                    // Both conditions are needed. A non-summary task with an empty ID matches only
                    // if flag 1 or flag 2 is true; with both flags false it is counted in the
                    // total but not marked.
                    if (!isSumm && milID.Length == 0) 
                    {
                        if (flag1 || flag2)
                        {
                            matchCount++;
                            markedTasks.Add(task.UniqueID);
                        }
                    }

                    // Summary tasks and non-matching tasks still add to the total.
                    totalCount += 1;
                }

            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Raw match count as a float.
        /// </summary>
        public float GetScore()
        {
            return this.matchCount;
        }

        public int GetMatched()
        {
            return matchCount;
        }

        public int GetTotal()
        {
            return totalCount;
        }

        /// <summary>
        /// Returns the live list that the next Reset clears, not a copy.
        /// </summary>
        public List<string> GetMarkedTasks()
        {
            return this.markedTasks;
        }

        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0;
            matchCount = 0;
            totalCount = 0;
        }

        private void ResetLastError()
        {
            lastError = "";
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
        /// Null leaves the current inputs; a replacement must have at least three entries in the
        /// constructor's order.
        /// </summary>
        public void SetInputs(List<CriteriaInput> inputs)
        {
            if (inputs != null)
                this.inputs = inputs;
        }

        /// <summary>
        /// Built anew each call, so caller edits do not change later defaults.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            ScoringStructure retScoreStruct = new ScoringStructure();
            retScoreStruct.GradeType = GradingType.BooleanGrade;
            retScoreStruct.Left = 0;
            retScoreStruct.Middle = 1;
            retScoreStruct.Right = 0;


            return retScoreStruct;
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
                return "MPMImport.html";

            }
        }


        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }

}
