/*
 * Counts active tasks whose EV method field is exactly "50/50" and whose duration in days, from
 * CriteriaUtils.DurationValueIn, is above 25. The UniqueID of each such task is kept for
 * GetMarkedTasks. PerformCalculation must run before the getters: it clears the earlier results
 * through Reset and rebuilds them in one pass over the task list. The constructor lays out three
 * field inputs, and the run reads them by index, so any list given to SetInputs must keep the same
 * order. A failure shows as a false return, and LastError holds the reason.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace MIVEVAN
{

    public class EVMethod4 : ISPACriteria
    {

        #region Local Declarations   

        /// <summary>
        /// Tasks that satisfied the rule in the latest run; it is also the score.
        /// </summary>
        private int matchCount;
        /// <summary>
        /// Tasks that were examined, whether they matched or not; null or inactive tasks are
        /// excluded.
        /// </summary>
        private int totalCount;
        private float score;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Index 0 must be the EV method field and indexes 1 and 2 the import flags, because
        /// PerformCalculation reads them by position.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();


        #endregion

        #region Regular Methods   

        public EVMethod4()
        {

            inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_EV_Method));
            inputs.Add(new CriteriaInput("Performance Import Flag 1", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_Import_Flag_1));
            inputs.Add(new CriteriaInput("Performance Import Flag 2", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_Import_Flag_2));

        }

        #endregion Regular Methods                
       
        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "MPM - EV Method = 50/50 and Duration > 25 Days";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Review the task and determine if another approved EV Method would more accurately represent performance.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{DF0CB50D-79AC-423f-A4E9-C724A28F1263}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // Resolved before the try block, so an exception here, or a replaced input list
            // shorter than three entries, escapes this method rather than setting lastError.
            var sMPMEVMField = CriteriaUtils.GetFieldDefinition(inputs[0]);
            var sMPMPerfFlag1 = CriteriaUtils.GetFieldDefinition(inputs[1]);
            var sMPMPerfFlag2 = CriteriaUtils.GetFieldDefinition(inputs[2]);
            
            var utils = new CriteriaUtils();

            var result = true;
            // Clears the counts, marked tasks and last error so that each run starts from zero.
            this.Reset();

            try
            {
                foreach (var task in tasks)
                {
                    // Tasks for which IsNullOrInactive returns true add to neither count.
                    if (!task.IsNullOrInactive())
                    {
                        var evmMethod = "";
                        var performanceImportFlag1 = false;
                        var performanceImportFlag2 = false;
                        var fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMEVMField, task);
                        // A null field value stops the run with false. Matches counted for earlier
                        // tasks are not rolled back.
                        if (fieldValue == null)
                        {
                            this.lastError = "Error obtaining value from Project for EV Method field.  Task name: " + task.Name;
                            return false;
                        }
                        evmMethod = Convert.ToString(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMPerfFlag1, task);
                        if (fieldValue == null)
                        {
                            this.lastError = "Error obtaining value from Project for Flag 1 field.  Task name: " + task.Name;
                            return false;
                        }
                        // Text that Convert.ToBoolean cannot read as true or false throws here,
                        // and the catch block turns it into a false result.
                        performanceImportFlag1 = Convert.ToBoolean(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMPerfFlag2, task);
                        if (fieldValue == null)
                        {
                            this.lastError = "Error obtaining value from Project for Flag 2 field.  Task name: " + task.Name;
                            return false;
                        }
                        performanceImportFlag2 = Convert.ToBoolean(fieldValue);

                        // The compare with "50/50" is exact and case-sensitive, and the day count
                        // must be strictly greater than 25. A 25-day task is not marked; a 26-day
                        // task with method "50/50" is.
                        if (evmMethod == "50/50" && (utils.DurationValueIn(DurationUnits.Days, task, projectInformation.DayDuration) > 25))
                                {
                                    this.matchCount++;
                                    this.markedTasks.Add(task.UniqueID);
                                }
                                
                        this.totalCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                this.lastError = ex.Message;
                result = false;
            }

            return result;

        }



        /// <summary>
        /// The match count converted to float, so the score equals GetMatched.
        /// </summary>
        public float GetScore()
        {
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
            // The list is the live field, so its contents change when the next run resets it.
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
        /// Null is ignored and the existing list is kept. Any other list replaces it by reference,
        /// so the caller's later edits affect the next run.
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
        /// The default grading is BooleanGrade with Left 0, Middle 1 and Right 0.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            // Built fresh on every call, so a caller can alter it without affecting later calls.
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
