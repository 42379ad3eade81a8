/*
 * Counts summary tasks that have either of two configured flag fields set, and records their
 * unique IDs. The constructor builds two field inputs, which callers may replace through
 * SetInputs. PerformCalculation resolves those inputs by position, resets the instance and reads
 * both flags from the project's task provider for each active task. Results are read afterwards
 * through GetMatched, GetTotal, GetScore and GetMarkedTasks, and failure text through LastError.
 * The counters and the marked list belong to the instance, so each run replaces the previous one's
 * results.
 */
namespace MIVEVAN
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GALDEVIOCommon;
    using System.Windows.Forms;

    public class AdditionalVerification2 : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        /// <summary>
        /// Holds the UniqueID of each task that matched in the latest run; Reset empties this same
        /// list object rather than creating a new one.
        /// </summary>
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Entries are read by position: entry 0 is the milestone flag field and entry 1 is the
        /// BCWP flag field.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        public AdditionalVerification2()
        {
            this.inputs.Add(new CriteriaInput("MPM Milestone Flag", CriteriaInputType.Field, CriteriaFieldType.Performance_EarnedManHours));
            this.inputs.Add(new CriteriaInput("BCWP Entry Task Flag", CriteriaInputType.Field, CriteriaFieldType.Performance_ApplyEvRule));
        }

        #region ISSPACriteria Members

        public string CriteriaName()
        {
            return "MPM - Summary Tasks with Either Milestone or BWCP Flags Set";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Review these tasks and correct the flag coding. This could include moving the flags to the more detailed tasks or simply removing the summary flags if the lower level detail tasks are already flagged.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{538AA4A7-5741-4590-B271-CB4C8B00425B}";
        }

        public string LastError()
        {
            return this.lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // These lookups run before Reset and outside the try. An inputs list with fewer than
            // two entries therefore throws to the caller instead of setting lastError, and the
            // previous run's results are left untouched.
            CriteriaFieldDefinition flagMilestone = CriteriaUtils.GetFieldDefinition(inputs[0]);
            CriteriaFieldDefinition flagBCWP = CriteriaUtils.GetFieldDefinition(inputs[1]);

            //success if the criteria was able to be performed
            bool retVal = true;

            //reset 
            this.Reset();

            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    // Null or inactive tasks are skipped entirely and do not add to totalCount.
                    if (!task.IsNullOrInactive())
                    {
                        bool flaggedMilestone = false;
                        bool flaggedBCWP = false;

                        object fieldValue = projectInformation.TaskProvider.GetFieldValue(flagMilestone, task);

                        // A null value ends the run at once with false; counts and marked IDs
                        // already gathered for earlier tasks stay as they are.
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Milestone Flag field.  Task name: " + task.Name;
                            return false;
                        }
                        else
                        {
                            // Convert.ToBoolean treats any nonzero number as true and parses
                            // "True"/"False" text. Any other text throws FormatException, which
                            // the catch below turns into lastError.
                            flaggedMilestone = Convert.ToBoolean(fieldValue);
                        }

                        // Both flags are read for every active task, summary or not, so a null in
                        // either field stops the run even on a detail task.
                        fieldValue = projectInformation.TaskProvider.GetFieldValue(flagBCWP, task);

                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from BCWP field.  Task name: " + task.Name;
                            return false;
                        }
                        else
                        {
                            flaggedBCWP = Convert.ToBoolean(fieldValue);
                        }

                        
                        // Example: a summary task with the milestone flag false and the BCWP flag
                        // true is marked. A detail task with both flags true is not marked, but it
                        // still adds one to totalCount.
                        if (task.Summary)
                        {
                            if (flaggedMilestone ||
                               flaggedBCWP)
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
                // The exception message becomes lastError, and the counts reached before the
                // failing task are kept.
                retVal = false;
                lastError = exception.Message;
            }

            return retVal;
        }//end pErformCalculation

        // Grades the objectives results of the Performance Review based on the number of error tasks.
        public float GetScore()
        {

            // The score is the match count as a float; for example, 3 marked summary tasks give
            // 3.0.
            return matchCount;
        }//end grades


        // Get # of matched tasks.     
        public int GetMatched()
        {
            return matchCount;

        }//end get matched

        // Get # of tasks processsed.
        public int GetTotal()
        {
            return totalCount;
        }//end gettotal

        /// <summary>
        /// Returns the live list, so a caller holding it sees it emptied when the next
        /// PerformCalculation calls Reset.
        /// </summary>
        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }//end list

        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0;
            matchCount = 0;
            totalCount = 0;
        }//end reset

        private void ResetLastError()
        {
            lastError = "";
        }//end resetlasterror

        public bool HasInputs()
        {
            return true;
        }

        public List<CriteriaInput> GetInputs()
        {
            return inputs;
        }

        /// <summary>
        /// A null argument is ignored and the current inputs are kept. Otherwise the list is stored
        /// by reference and must keep the two entries in the order used by PerformCalculation.
        /// </summary>
        public void SetInputs(List<CriteriaInput> inputs)
        {
            if (inputs != null)
            {
                this.inputs = inputs;
            }
        }//end SetInputs


        public ScoringStructure GetDefaultScoring()
        {
            // A new structure is built on each call, so a caller can change it without affecting
            // later calls.
            ScoringStructure ss = new ScoringStructure();
            ss.GradeType = GradingType.BooleanGrade;
            ss.Left = 0.0;
            ss.Middle = 1.0;
            ss.Right = 0.0;
            return ss;
        }//end getdefaultscoring

        public string AdditionalInformation()
        {
            return "";
        }//end additional

        public ScoreType CriteriaScoreType()
        {
            return ScoreType.TaskCount;
        }//end criteriatype


        public string HelpFile
        {
            get
            {
                return "MPMImport.html";
            }
        }//end help file


        public bool IsGeneric
        {
            get
           
            {
                return false;
            }
        }//end IsGeneric

        #endregion
    }
}
