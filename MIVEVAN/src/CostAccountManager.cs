/*
 * A single field input is built in the constructor and can be swapped through SetInputs.
 * PerformCalculation resolves that input, clears the previous results, then asks the project's
 * task provider for the field value of each active task. A task is marked only when its value
 * converts to exactly the empty string. Results and any error text are read back through the
 * getters and LastError after the run.
 */
namespace MIVEVAN
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GALDEVIOCommon;
    using System.Windows.Forms;

    /// <summary>
    /// Rule plugin that marks active tasks with an empty cost-account manager field. Its default
    /// scoring is NoGrade, unlike the other rules here.
    /// </summary>
    public class CostAccountManager : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Holds one entry, the CAM field. PerformCalculation reads index 0, so a replacement list
        /// must not be empty.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        public CostAccountManager()
        {
            this.inputs.Add(new CriteriaInput("CAM Field", CriteriaInputType.Field, CriteriaFieldType.Responsible_CostAccountManager));  
         }

        #region ISSPACriteria Members

        public string CriteriaName()
        {
            return "MPM - Tasks Without CAM Name Assigned";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Correct the CAM entry to match the appropriate MPM Manager entry. In circumstances where the CAM has designated a team member to be responsible for a WBS element the team members name should be put into the Responsible Individual field (Task Text21) so that the CAM field is aligned with MPM Manager Name.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{6208DBFC-DAAD-4ce6-9300-68E07FB229F9}";
        }

        public string LastError()
        {
            return this.lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // This lookup runs before Reset and outside the try, so an empty inputs list throws to
            // the caller and leaves the previous results in place.
            CriteriaFieldDefinition camField = CriteriaUtils.GetFieldDefinition(inputs[0]);

            //success if the criteria was able to be performed
            bool retVal = true;

            //reset 
            this.Reset();

            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    // Null or inactive tasks add nothing to either count.
                    if (!task.IsNullOrInactive())
                    {
                        string camValue = "";
                        object fieldValue = projectInformation.TaskProvider.GetFieldValue(camField, task);

                        // A null value stops the run with false and keeps the partial counts from
                        // earlier tasks.
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Project for CAM Value field.  Task name: " + task.Name;
                            return false;
                        }
                        else
                        {
                            camValue = Convert.ToString(fieldValue);
                        }

                        // The comparison is exact: a value of " " (one space) is not empty, so the
                        // task is not marked.
                        if (camValue == "")
                        {
                            matchCount++;
                            markedTasks.Add(task.UniqueID);
                        }
                        //keep track of total tasks processed
                        totalCount++;
                    }
                }
            }
            catch (Exception exception)
            {
                // The exception message becomes lastError, and the counts from tasks before the
                // failure remain.
                retVal = false;
                lastError = exception.Message;
            }

            return retVal;
        }

        // Grades the objectives results of the Performance Review based on the number of error tasks.
        public float GetScore()
        {
            // The score is the match count as a float; for example, 4 tasks without a CAM give
            // 4.0.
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
            // Returns the live list, so a caller holding it sees it cleared when the next run
            // calls Reset.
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
            // A new structure is built on each call, so callers can alter it without affecting
            // later calls.
            ScoringStructure ss = new ScoringStructure();
            // NoGrade means the Left/Middle/Right values below are set but, by that enum name,
            // take no part in grading.
            ss.GradeType = GradingType.NoGrade;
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
