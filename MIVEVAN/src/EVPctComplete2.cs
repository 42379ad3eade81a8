/*
 * Counts active, non-summary tasks that have an actual start but no actual finish, an EV percent
 * complete of exactly 0, and an EV method other than "0/100", "na" or "n/a". Each match is
 * recorded by UniqueID. PerformCalculation resets the shared counters and marked list, then
 * rebuilds them in one pass. The getters report those results afterwards. Three field inputs are
 * read by position: percent complete, EV method and element type. A missing field value or a
 * conversion error ends the run with false, and LastError holds the message.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class EVPctComplete2 : ISPACriteria
    {

        #region Local Declarations   

        /// <summary>
        /// Tasks that met every condition in the latest run; GetScore returns the same number.
        /// </summary>
        private int matchCount;
        /// <summary>
        /// Active tasks examined in the latest run, including summary tasks and tasks that did not
        /// match.
        /// </summary>
        private int totalCount;
        private float score;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Order is fixed: index 0 percent complete, index 1 EV method, index 2 element type.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        #endregion

        #region Regular Methods

        public EVPctComplete2()
        {
            inputs.Add(new CriteriaInput("EV Percent Complete Field", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_EV_Pct_Complete));
            inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_EV_Method));
            inputs.Add(new CriteriaInput("Element Type Field", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_Element_Type));              
        }
        #endregion
               
        #region ISPACriteria Members
        public string CriteriaName()
        {
            return "MPM - Tasks That Started but EV Percent Complete = 0 and EVM Method Not 0/100";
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
            return "{7DC9EC0B-ACD1-48c5-B46C-4B9BD0357437}";
        }

        public string LastError()
        {
            return lastError;
        }

        /// <summary>
        /// This is used to calculate the actual score of the criteria
        /// it is called externally before any request querying the matched and total
        /// are made
        /// </summary>
        /// <param name="tasks"></param>
        /// <param name="projectInformation"></param>
        /// <returns></returns>
        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {

            // These lookups are made before the try block, so an exception from them, or a shorter
            // replaced input list, escapes to the caller.
            var sMPMEVPctComplete = CriteriaUtils.GetFieldDefinition(inputs[0]);
            var sMPMEVMethod = CriteriaUtils.GetFieldDefinition(inputs[1]);

            var sMPMElementType = CriteriaUtils.GetFieldDefinition(inputs[2]);
            
            bool result = true;
            // Clears the earlier results so that counts never carry over between runs.
            this.Reset();

            try
            {
                foreach (var task in tasks)
                {
                    // Tasks for which IsNullOrInactive returns true are not counted in either
                    // total.
                    if (!task.IsNullOrInactive())
                    {

                        var evmMethod = "";
                        double evPctComplete = 0d;
                        // Fields are read in the order method, percent complete, element type,
                        // which differs from the input order. The error text names which field
                        // came back null.
                        var fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMEVMethod, task);
                        // A null value stops the run with false. Counts for earlier tasks are left
                        // as they stand.
                        if (fieldValue == null)
                        {
                            this.lastError = "Error obtaining value from Project for EV Method field.  Task name: " + task.Name;
                            return false;
                        }
                        evmMethod = Convert.ToString(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMEVPctComplete, task);
                        if (fieldValue == null)
                        {
                            this.lastError = "Error obtaining value from Project for EV Percent Complete field.  Task name: " + task.Name;
                            return false;
                        }
                        evPctComplete = Convert.ToDouble(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMElementType, task);
                        if (fieldValue == null)
                        {
                            this.lastError = "Error obtaining value from Project for Element Type field.  Task name: " + task.Name;
                            return false;
                        }
                        string elementType = Convert.ToString(fieldValue);

                        bool summary = task.Summary;

                        // DateTime.MinValue stands for an unset date, so the task must have
                        // started and not yet finished. Percent complete must be exactly 0, so 0.5
                        // does not match. "N/A" and "NA" are excluded by the lower-case compare,
                        // while "0/100" must match exactly. Example: a started, unfinished task at
                        // 0 with method "50/50" is marked, and the same task with method "N/A" is
                        // not.
                        if (!summary && evPctComplete == 0 && task.ActualStart != DateTime.MinValue && task.ActualFinish == DateTime.MinValue
                            && evmMethod != "0/100" && evmMethod.ToLower() != "na" && evmMethod.ToLower() != "n/a")
                        {
                            this.matchCount++;
                            this.markedTasks.Add(task.UniqueID);
                        }
                                        

                        // Summary tasks are still counted here even though they can never match.
                        this.totalCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                this.lastError = ex.Message;
            }

            return result;

        } //PerformCalculation

        /// <summary>
        /// Get the score (calculated score at run-time)
        /// </summary>
        /// <returns></returns>
        public float GetScore()
        {
            // The match count as a float, so the score always equals GetMatched.
            return this.matchCount;
        }

        public int GetMatched()
        {
            return this.matchCount;
        }

        public int GetTotal()
        {
            return this.totalCount;
        }

        public List<string> GetMarkedTasks()
        {
            // Returns the live list, which the next run clears.
            return this.markedTasks;
        }

        public void Reset()
        {
            this.ResetLastError();
            markedTasks.Clear();
            this.score = 0;
            this.matchCount = 0;
            this.totalCount = 0;
        }

        private void ResetLastError()
        {
            this.lastError = "";
        }

        public bool HasInputs()
        {
            return true;
        }

        public List<CriteriaInput> GetInputs()
        {
            return this.inputs;
        }

        /// <summary>
        /// Null keeps the current inputs. Any other list is stored by reference and must keep the
        /// three-entry order.
        /// </summary>
        public void SetInputs(List<CriteriaInput> inputs)
        {
            if (inputs != null)
            {
                this.inputs = inputs;
            }
        }

        public string HelpFile
        {
            get
            {
                return @"MPMImport.html";
            }
        }

        /// <summary>
        /// The default grading is BooleanGrade with boundaries 0, 1 and 0.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            // A new instance is returned each time, so a caller's changes do not carry over.
            var result = new ScoringStructure();

            result.GradeType = GradingType.BooleanGrade;
            result.Left = 0d;
            result.Middle = 1d;
            result.Right = 0d;
            return result;
        }

        public Boolean IsGeneric
        {
            get { return false; }
        }
        public string AdditionalInformation()
        {
            return "";
        }
        public ScoreType CriteriaScoreType()
        {
            return ScoreType.TaskCount;
        }
        #endregion


    }

}
