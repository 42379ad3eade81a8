/*
 * Flags non-summary tasks whose milestone weight differs from the task's BaselineWork divided by
 * 60. PerformCalculation resolves the single weight input, resets earlier results, reads each
 * active task's weight from the project's TaskProvider and records mismatches by UniqueID. The
 * getters report those counts until the next run.
 */
using System;
using System.Collections.Generic;

using GALDEVIOCommon;

namespace MIVEVAN
{
    public class MilestoneWeight2 : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        #region Constructor
        public MilestoneWeight2()
        {
            // The only input; PerformCalculation reads it as index 0.
            inputs.Add(new CriteriaInput("Milestone Weight", CriteriaInputType.Field, CriteriaFieldType.Milestone_Weight));
        }
        #endregion


        #region Overrides

        public string CriteriaName()
        {
            return "MPM - Milestone Weight Doesn't Match Baseline Work";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Review these tasks and correct the Milestone Weight so that it is equivalent to the Baseline Work hours for the schedule item. This may require a BCR to correct.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{0ADE65FB-52E5-4c1a-95D8-4EAE884A11FE}";
        }

        public string LastError()
        {
            return lastError;
        }

        /// <summary>
        /// Returns false with lastError naming the task if the weight is null, or with the
        /// exception message if a read or conversion throws. Tasks checked before the failure keep
        /// their counts.
        /// </summary>
        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            CriteriaFieldDefinition milestoneWeightField;
            bool retVal = true;

            // Resolved before the try, so an empty input list throws out of the method.
            milestoneWeightField  = CriteriaUtils.GetFieldDefinition(inputs[0]);

            Reset();
            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    // Skipped tasks count toward neither matches nor the total.
                    if (task.IsNullOrInactive()) continue;
                    double milestoneWeight = 0;

                    object valueObj = projectInformation.TaskProvider.GetFieldValue(milestoneWeightField,task);
                    if(valueObj == null)
                    { lastError = "Error obtaining value from Milestone Flag field.  Task name: " + task.Name; return false; }
                    else
                     milestoneWeight = Convert.ToDouble(valueObj);

                    bool isSumm = task.Summary;

                    // Exact double comparison. BaselineWork 2400 gives 40.0, so a weight of 40
                    // passes while 39.99 or 40.5 is flagged. A task with weight 0 and BaselineWork
                    // 0 passes.
                    if (!isSumm && milestoneWeight != task.BaselineWork / 60.0)
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                    // Summary tasks land here too, so the total includes them even though they
                    // cannot match.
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
        /// Raw match count as a float, not a ratio.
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
        /// Returns the live list, which the next Reset empties.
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
        /// Null is ignored; a replacement list must hold the weight field at index 0.
        /// </summary>
        public void SetInputs(List<CriteriaInput> inputs)
        {
            if (inputs != null)
                this.inputs = inputs;
        }

        /// <summary>
        /// A new structure per call, so a caller's edits stay local.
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
