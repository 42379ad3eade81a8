/*
 * Flags detail tasks that a milestone flag field marks for import while their milestone weight is
 * zero, and records their unique IDs. Two field inputs, set in the constructor and replaceable
 * through SetInputs, are resolved by position. PerformCalculation then resets the results and
 * reads both values for each active task from the project's task provider. Summary tasks are read
 * and counted in the total but never marked. Results and error text come back through the getters
 * and LastError.
 */
namespace MIVEVAN
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GALDEVIOCommon;
    using System.Windows.Forms;

    public class MilestoneWeight : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Entries are read by position: 0 is the milestone flag field and 1 is the milestone
        /// weight field.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        public MilestoneWeight()
        {
            this.inputs.Add(new CriteriaInput("MPM Milestone Flag", CriteriaInputType.Field, CriteriaFieldType.Performance_EarnedManHours));
            this.inputs.Add(new CriteriaInput("Milestone Weight", CriteriaInputType.Field, CriteriaFieldType.Performance_MilestoneWeight));
        }

        #region ISSPACriteria Members

        public string CriteriaName()
        {
            return "MPM - Milestone Weight = 0 but Flagged for Import";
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
            return "{63511D9D-8A37-4d69-B476-2C598CA06DDB}";
        }

        public string LastError()
        {
            return this.lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // These lookups run before Reset and outside the try, so a list with fewer than two
            // entries throws to the caller and keeps the old results.
            CriteriaFieldDefinition flagMilestone = CriteriaUtils.GetFieldDefinition(inputs[0]);
            CriteriaFieldDefinition milestoneWeight = CriteriaUtils.GetFieldDefinition(inputs[1]);

            //success if the criteria was able to be performed
            bool retVal = true;

            //reset 
            this.Reset();

            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    // Null or inactive tasks are skipped and do not add to totalCount.
                    if (!task.IsNullOrInactive())
                    {
                        bool flaggedForImport = false;
                        double milestoneWeightValue = 0.0;

                        object fieldValue = projectInformation.TaskProvider.GetFieldValue(flagMilestone, task);

                        // A null value ends the run with false; counts from earlier tasks are
                        // kept.
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Milestone Flag field.  Task name: " + task.Name;
                            return false;
                        }
                        else
                        {
                            // Convert.ToBoolean treats nonzero numbers as true and parses
                            // "True"/"False" text. Other text throws, and the catch reports it.
                            flaggedForImport = Convert.ToBoolean(fieldValue);
                        }

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(milestoneWeight, task);

                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Milestone weight field.  Task name: " + task.Name;
                            return false;
                        }
                        else
                        {
                            milestoneWeightValue = Convert.ToDouble(fieldValue);
                        }

                        // The weight is compared exactly with 0.0. A weight of 0 with the flag
                        // true marks the task; 0.5 or 40 does not, and a false flag never marks.
                        if (!task.Summary &&
                            milestoneWeightValue == 0.0)
                        {
                            if (flaggedForImport)
                            {
                                matchCount++;
                                markedTasks.Add(task.UniqueID);
                            }
                        }

                        //keep track of total tasks processed
                        totalCount++;
                    }
                }
            }
            catch (Exception exception)
            {
                // The exception message becomes lastError, and the partial counts stay.
                retVal = false;
                lastError = exception.Message;
            }

            return retVal;
        }

        // Grades the objectives results of the Performance Review based on the number of error tasks.
        public float GetScore()
        {

            // The score is the match count as a float; for example, 2 marked tasks give 2.0.
            return matchCount;
        }

        // Get # of matched tasks.     
        public int GetMatched()
        {
            return matchCount;

        }//end get matched

        // Get # of tasks processsed.
        public int GetTotal()
        {
            return totalCount;
        }

        public List<string> GetMarkedTasks()
        {
            // Returns the live list, cleared in place by the next Reset.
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

        public void SetInputs(List<CriteriaInput> inputs)
        {
            // A null argument keeps the current inputs; a non-null list replaces them by
            // reference.
            if (inputs != null)
            {
                this.inputs = inputs;
            }
        }


        public ScoringStructure GetDefaultScoring()
        {
            // A new structure is built on each call, so callers can alter it freely.
            ScoringStructure ss = new ScoringStructure();
            ss.GradeType = GradingType.BooleanGrade;
            ss.Left = 0.0;
            ss.Middle = 1.0;
            ss.Right = 0.0;
            return ss;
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
            get
            {
                return false;
            }
        }

        #endregion
    }
}
