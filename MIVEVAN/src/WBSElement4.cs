/*
 * Three field inputs, set in the constructor and replaceable through SetInputs, are resolved by
 * position. PerformCalculation resets the results and, for each active detail task, reads the EV
 * method, the WBS element and the milestone weight from the project's task provider in that order.
 * Summary and inactive tasks are skipped before any field is read and do not enter totalCount. A
 * null from any read ends the run with false, and any exception is caught with its message kept as
 * lastError. Marked IDs and counts are read back through the getters.
 */
namespace MIVEVAN
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GALDEVIOCommon;
    using System.Windows.Forms;

    /// <summary>
    /// Rule plugin that marks non-summary tasks whose WBS element is "na" or "n/a" (any case) while
    /// their milestone weight is nonzero.
    /// </summary>
    public class WBSElement4 : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Entries are read by position: 0 EV method, 1 WBS element, 2 milestone weight. A
        /// replacement list needs at least three entries.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        public WBSElement4()
        {
            this.inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.Performance_PerformanceMethod));
            this.inputs.Add(new CriteriaInput("WBS Element Field", CriteriaInputType.Field, CriteriaFieldType.Performance_WbsElement));
            this.inputs.Add(new CriteriaInput("Milestone Weight", CriteriaInputType.Field, CriteriaFieldType.Performance_MilestoneWeight));
        }

        #region ISSPACriteria Members

        public string CriteriaName()
        {
            return "MPM - No MPM WBS Element and Milestone Weight is Non-zero";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Determine if the WBS Element is incorrect of if the MS Weight should be set to 0.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{C84F9FCA-4AAA-4dd0-A0AF-FE9D27CF363D}";
        }

        public string LastError()
        {
            return this.lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // These lookups run before Reset and outside the try, so a short inputs list throws to
            // the caller and leaves the previous results in place.
            CriteriaFieldDefinition perfMethod = CriteriaUtils.GetFieldDefinition(inputs[0]);
            CriteriaFieldDefinition wbsElement = CriteriaUtils.GetFieldDefinition(inputs[1]);
            CriteriaFieldDefinition milestoneWeight = CriteriaUtils.GetFieldDefinition(inputs[2]);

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
                        // Summary tasks are filtered out here, before any field read, so a null
                        // field on a summary task never stops the run.
                        if (!task.Summary)
                        {
                            bool missingWbs = false;
                            string wbsValue = "";
                            double weightValue = 0.0;

                            // A null EV method ends the run with false before the WBS element is
                            // read.
                            object fieldValue = projectInformation.TaskProvider.GetFieldValue(perfMethod, task);

                            if (fieldValue == null)
                            {
                                lastError = "Error obtaining value from Project for EV Method field.  Task name: " + task.Name;
                                return false;
                            }
                            else
                            {
                                var evMethodValue = Convert.ToString(fieldValue);
                            }

                            fieldValue = projectInformation.TaskProvider.GetFieldValue(wbsElement, task);

                            // A null WBS element ends the run with false; counts from earlier
                            // tasks are kept.
                            if (fieldValue == null)
                            {
                                lastError = "Error obtaining value from Project for WBS Method field.  Task name: " + task.Name;
                                return false;
                            }
                            else
                            {
                                wbsValue = Convert.ToString(fieldValue);
                            }

                            fieldValue = projectInformation.TaskProvider.GetFieldValue(milestoneWeight, task);

                            if (fieldValue == null)
                            {
                                lastError = "Error obtaining value from Milestone Flag field.  Task name: " + task.Name;
                                return false;
                            }
                            else
                            {
                                // The weight must convert to a double or the catch ends the run.
                                weightValue = Convert.ToDouble(fieldValue);
                            }

                            // ToLower makes the test case-insensitive, so "NA", "Na" and "N/A" all
                            // match. "N.A." and an empty value do not.
                            if (wbsValue.ToLower() == "na" ||
                                wbsValue.ToLower() == "n/a")
                            {
                                if (!task.Summary)
                                {
                                    // Example: weight 0 passes and 480 marks the task.
                                    if (weightValue != 0)
                                    {
                                        missingWbs = true;
                                    }
                                }
                            }

                            // missingWbs starts false for each task, so only the branch above can
                            // mark it.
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
                // The exception message becomes lastError, and the counts reached before the
                // failure are kept.
                retVal = false;
                lastError = exception.Message;
            }

            return retVal;
        }// end wbsElement4

        // Grades the objectives results of the Performance Review based on the number of error tasks.
        public float GetScore()
        {

            // The score is the match count as a float; for example, 3 marked tasks give 3.0.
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
            // A null argument keeps the current inputs; otherwise the new list must keep the three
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
