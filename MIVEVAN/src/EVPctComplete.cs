/*
 * Flags finished detail tasks whose earned-value percent complete is still below 100. Tasks of
 * element type "O" and tasks whose MEV value is "na" or "n/a" are left out. Four field inputs, set
 * in the constructor and replaceable through SetInputs, are resolved by position when
 * PerformCalculation starts. The method then resets the results and reads four values per active
 * task from the project's task provider. Unlike the other rules in this group, the loop has no try
 * block, so a conversion error leaves the method as an exception rather than as a false return
 * with lastError set.
 */
namespace MIVEVAN
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GALDEVIOCommon;
    using System.Windows.Forms;

    public class EVPctComplete : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Entries are read by position: 0 percent complete, 1 EV method, 2 element type, 3 MEV. A
        /// replacement list needs at least four entries.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        public EVPctComplete()
        {
            this.inputs.Add(new CriteriaInput("EV Percent Complete Field", CriteriaInputType.Field, CriteriaFieldType.Performance_PercentComplete));
            this.inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.Performance_PerformanceMethod));
            this.inputs.Add(new CriteriaInput("Element Type Field", CriteriaInputType.Field, CriteriaFieldType.ElementType));
            this.inputs.Add(new CriteriaInput("MEV", CriteriaInputType.Field, CriteriaFieldType.Performance_PerformanceMethod));
        }

        #region ISSPACriteria Members

        public string CriteriaName()
        {
             return "MPM - Completed Tasks but EV Percent Complete < 100";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "These tasks should be reviewed with the CAM to ensure that the EV % Complete value is accurate.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{A154345B-9987-4cf0-A046-C648AD0226BA}";
        }

        public string LastError()
        {
            return this.lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // All four lookups happen before Reset, so a short inputs list throws before the
            // previous results are cleared.
            CriteriaFieldDefinition evPctCompleteField = CriteriaUtils.GetFieldDefinition(inputs[0]);
            CriteriaFieldDefinition evMethodField = CriteriaUtils.GetFieldDefinition(inputs[1]);
            CriteriaFieldDefinition elementTypeField = CriteriaUtils.GetFieldDefinition(inputs[2]);
            CriteriaFieldDefinition mevField = CriteriaUtils.GetFieldDefinition(inputs[3]);

            //success if the criteria was able to be performed
            bool retVal = true;

            //reset 
            this.Reset();

            foreach (IBelrovelTask task in tasks)
            {
                // Null or inactive tasks add nothing to either count.
                if (!task.IsNullOrInactive())
                {
                    string elementType = "";
                    string mev = "";
                    double pctComplete = 0.0;

                    // Values are read in the order EV method, percent complete, MEV, element type.
                    // The first null ends the run with false and names that field in lastError.
                    object fieldValue = projectInformation.TaskProvider.GetFieldValue(evMethodField, task);

                    if (fieldValue == null)
                    {
                        lastError = "Error obtaining value from Project for EV Method field.  Task name: " + task.Name;
                        return false;
                    }
                    else
                    {
                        var evMethodValue = Convert.ToString(fieldValue);
                    }

                    fieldValue = projectInformation.TaskProvider.GetFieldValue(evPctCompleteField, task);

                    if (fieldValue == null)
                    {
                        lastError = "Error obtaining value from Project for EV Percent Complete field.  Task name: " + task.Name;
                        return false;
                    }
                    else
                    {
                        pctComplete = Convert.ToDouble(fieldValue);
                    }

                    fieldValue = projectInformation.TaskProvider.GetFieldValue(mevField, task);

                    if (fieldValue == null)
                    {
                        lastError = "Error obtaining value from Project for MEV field.  Task name: " + task.Name;
                        return false;
                    }
                    else
                    {
                        mev = Convert.ToString(fieldValue);
                    }

                    fieldValue = projectInformation.TaskProvider.GetFieldValue(elementTypeField, task);

                    if (fieldValue == null)
                    {
                        lastError = "Error obtaining value from Project for Element Type field.  Task name: " + task.Name;
                        return false;
                    }
                    else
                    {
                        elementType = Convert.ToString(fieldValue);
                    }

                    // All four conditions must hold: a detail task, percent under 100, an actual
                    // finish other than DateTime.MinValue, and an element type other than "O". The
                    // element type test is case-sensitive, so "o" does not exclude a task.
                    if (!task.Summary &&
                        pctComplete < 100 &&
                        task.ActualFinish != DateTime.MinValue &&
                        elementType != "O")
                    {
                        // ToLower makes the MEV test case-insensitive. Example: a finished task at
                        // 80 percent with type "W" and MEV "LOE" is marked; the same task with MEV
                        // "N/A" is not.
                        if ((mev.ToLower() != "na") &&
                            (mev.ToLower() != "n/a"))
                        {
                            matchCount++;
                            markedTasks.Add(task.UniqueID);
                        }
                    }

                    //keep track of total tasks processed
                    totalCount++;
                }
            }

            // Reaching this line means every active task was read without a null, so the run
            // reports success.
            return retVal;
        }

        // Grades the objectives results of the Performance Review based on the number of error tasks.
        public float GetScore()
        {
            // The score is the match count as a float; for example, 5 flagged tasks give 5.0.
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
            // Returns the live list, which the next run's Reset clears in place.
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
            // A null argument keeps the current inputs; otherwise the new list must keep the four
            // positions described at the field.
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
