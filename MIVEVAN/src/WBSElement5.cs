/*
 * Marks active detail tasks whose configured WBS element field is empty, or which a CriteriaUtils
 * check reports as missing a WBS, and records their unique IDs. The single field input,
 * replaceable through SetInputs, is resolved when PerformCalculation starts. That method also
 * creates a CriteriaUtils instance for the run, resets the results and walks the task list once.
 * Summary and inactive tasks are skipped without reading any field and do not add to totalCount.
 * Counts, marked IDs and error text are read back through the getters and LastError.
 */
namespace MIVEVAN
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GALDEVIOCommon;
    using System.Windows.Forms;

    public class WBSElement5 : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Holds one entry, the WBS element field, which is read at index 0; a replacement list
        /// must not be empty.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        public WBSElement5()
        {
            this.inputs.Add(new CriteriaInput("WBS Element Field", CriteriaInputType.Field, CriteriaFieldType.Performance_WbsElement));
        }

        #region ISSPACriteria Members

        public string CriteriaName()
        {
            return "MPM - Missing WBS or WBS Element";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Determine if the WBS Element is missing.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{7EE10672-E18E-42f1-900D-9899DE1DBB75}";
        }

        public string LastError()
        {
            return this.lastError;
        }//end lasterror

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // This lookup runs before Reset and outside the try, so an empty inputs list throws to
            // the caller and keeps the previous results.
            CriteriaFieldDefinition wbsElement = CriteriaUtils.GetFieldDefinition(inputs[0]);
            // One instance serves every task in this run.
            CriteriaUtils criteriaUtils = new CriteriaUtils();

            //success if the criteria was able to be performed
            bool retVal = true;

            //reset 
            this.Reset();

            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    if (!task.IsNullOrInactive())
                    {
                        // Summary tasks are filtered out before the field read, so a null value on
                        // a summary task does not stop the run.
                        if (!task.Summary)
                        {
                            bool missingWbs = false;
                            string wbsValue = "";
                            object fieldValue = projectInformation.TaskProvider.GetFieldValue(wbsElement, task);

                            // A null value ends the run with false; counts from earlier tasks are
                            // kept.
                            if (fieldValue == null)
                            {
                                lastError = "Error obtaining value from Project for WBS Element field.  Task name: " + task.Name;
                                return false;
                            }
                            else
                            {
                                wbsValue = Convert.ToString(fieldValue);
                            }

                           

                            // Either test is enough, and || skips IsMissingWBS when the value is
                            // already empty. For example, "" marks the task at once; " " is not
                            // empty, so it is marked only if IsMissingWBS returns true.
                            if (string.IsNullOrEmpty(wbsValue) || criteriaUtils.IsMissingWBS(task))
                            {
                                missingWbs = true;
                            }

                            if (missingWbs)
                            {
                                matchCount++;
                                markedTasks.Add(task.UniqueID);
                            }

                            //keep track of total tasks processed
                            totalCount++;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // An exception from the field read or from IsMissingWBS ends the loop here, and
                // its message becomes lastError.
                retVal = false;
                lastError = exception.Message;
            }

            return retVal;
        }

        // Grades the objectives results of the Performance Review based on the number of error tasks.
        public float GetScore()
        {

            // The score is the match count as a float; for example, 6 marked tasks give 6.0.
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
