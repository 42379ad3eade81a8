/*
 * Counts active tasks whose EV method field is exactly "50/50" and whose day count, from
 * CriteriaUtils.DurationValueIn called with true as its last argument, is above 25. It records
 * each such task's UniqueID. The day-count call is the only place where the logic differs from
 * EVMethod4. A caller invokes PerformCalculation first, which resets and then fills the counters
 * and marked list. The getters afterwards only report that state. The three field inputs are read
 * by position, so their order in the constructor binds any list passed to SetInputs.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace MIVEVAN
{

    public class EVMethod5 : ISPACriteria
    {

        #region Local Declarations   

        /// <summary>
        /// Tasks that matched in the latest run; GetScore returns it as a float.
        /// </summary>
        private int matchCount;
        /// <summary>
        /// Every task examined in the latest run, matched or not, excluding null or inactive tasks.
        /// </summary>
        private int totalCount;
        private float score;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// PerformCalculation takes index 0 as the EV method field and indexes 1 and 2 as the
        /// import flags.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();


        #endregion

        #region Regular Methods   

        public EVMethod5()
        {

            inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_EV_Method));
            inputs.Add(new CriteriaInput("Performance Import Flag 1", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_Import_Flag_1));
            inputs.Add(new CriteriaInput("Performance Import Flag 2", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_Import_Flag_2));

        }

        #endregion Regular Methods                
       
        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "MPM - EV Method = 50/50 and Baseline Duration > 25 Days";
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
            return "{FF6EB9AE-35A7-4eac-B930-5580767C6CA2}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // These run outside the try block. An exception from them, or an input list with fewer
            // than three entries, passes to the caller instead of setting lastError.
            var sMPMEVMField = CriteriaUtils.GetFieldDefinition(inputs[0]);
            var sMPMPerfFlag1 = CriteriaUtils.GetFieldDefinition(inputs[1]);
            var sMPMPerfFlag2 = CriteriaUtils.GetFieldDefinition(inputs[2]);
            
            var utils = new CriteriaUtils();

            var result = true;
            // Starts each run from empty counts, an empty marked list and an empty error text.
            this.Reset();

            try
            {
                foreach (var task in tasks)
                {
                    // Tasks for which IsNullOrInactive returns true are skipped and counted
                    // nowhere.
                    if (!task.IsNullOrInactive())
                    {
                        var evmMethod = "";
                        var performanceImportFlag1 = false;
                        var performanceImportFlag2 = false;
                        var fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMEVMField, task);
                        // Any null value ends the run with false. The counts reached so far remain
                        // visible through the getters.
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
                        // Convert.ToBoolean throws on text other than true or false. The catch
                        // turns this into a false result with the exception message.
                        performanceImportFlag1 = Convert.ToBoolean(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMPerfFlag2, task);
                        if (fieldValue == null)
                        {
                            this.lastError = "Error obtaining value from Project for Flag 2 field.  Task name: " + task.Name;
                            return false;
                        }
                        performanceImportFlag2 = Convert.ToBoolean(fieldValue);

                        // Unlike EVMethod4, DurationValueIn is given true as a fourth argument.
                        // The method must still equal "50/50" exactly, and the value must be
                        // strictly over 25, so exactly 25 days does not match.
                        if (evmMethod == "50/50" && (utils.DurationValueIn(DurationUnits.Days, task, projectInformation.DayDuration, true) > 25))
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



        public float GetScore()
        {
            // Returns matchCount as a float, so the score always equals GetMatched.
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
            // The live list; a later Reset or PerformCalculation clears it.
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
        /// A null argument leaves the current inputs unchanged. Otherwise the list is kept by
        /// reference, not copied.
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
        /// The default grading is BooleanGrade with Left and Right at 0 and Middle at 1.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            // A new instance is created on each call, so changes a caller makes do not persist.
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
