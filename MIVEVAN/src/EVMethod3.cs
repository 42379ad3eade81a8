/*
 * Counts active tasks whose EV method field is exactly "0/100" and whose duration in days, as
 * returned by CriteriaUtils.DurationValueIn, is above 5. It also records the UniqueID of each such
 * task. The caller runs PerformCalculation first: it resets the counters and the marked list, then
 * fills them again. GetMatched, GetTotal, GetScore and GetMarkedTasks only read what the last run
 * left behind. The three field inputs built in the constructor are read by position on every run,
 * so their order binds any list passed to SetInputs.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace MIVEVAN
{

    public class EVMethod3 : ISPACriteria
    {

        #region Local Declarations   

        /// <summary>
        /// Tasks that met the rule in the latest run; GetScore and GetMatched both report this
        /// value.
        /// </summary>
        private int matchCount;
        /// <summary>
        /// Tasks examined in the latest run, whether they matched or not; tasks skipped as null or
        /// inactive are not counted.
        /// </summary>
        private int totalCount;
        private float score;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Order matters: PerformCalculation reads index 0 as the EV method field and indexes 1 and
        /// 2 as the two import flags.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();


        #endregion

        #region Regular Methods   

        public EVMethod3()
        {


            inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_EV_Method));
            inputs.Add(new CriteriaInput("Performance Import Flag 1", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_Import_Flag_1));
            inputs.Add(new CriteriaInput("Performance Import Flag 2", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_Import_Flag_2));

        }

        #endregion Regular Methods                
       
        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "MPM - EV Method = 0/100 and Duration > 5 Days";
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
            return "{835716EF-AE24-4918-B2B2-2E2D4C856708}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // These lookups sit outside the try block. An exception from them, or from a replaced
            // input list with fewer than three entries, leaves this method instead of being stored
            // in lastError.
            var sMPMEVMField = CriteriaUtils.GetFieldDefinition(inputs[0]);
            var sMPMPerfFlag1 = CriteriaUtils.GetFieldDefinition(inputs[1]);
            var sMPMPerfFlag2 = CriteriaUtils.GetFieldDefinition(inputs[2]);
            
            var utils = new CriteriaUtils();

            var result = true;
            // Reset runs before the loop so that counts and marked tasks from an earlier run do
            // not carry over.
            this.Reset();

            try
            {
                foreach (var task in tasks)
                {
                    // Tasks for which IsNullOrInactive returns true are skipped and add to neither
                    // count.
                    if (!task.IsNullOrInactive())
                    {
                        var evmMethod = "";
                        var performanceImportFlag1 = false;
                        var performanceImportFlag2 = false;
                        var fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMEVMField, task);
                        // A missing value ends the whole run with false. Counts already made for
                        // earlier tasks stay in place.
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
                        // Convert.ToBoolean throws a FormatException for text that is not true or
                        // false. The catch below turns that into a false result carrying the
                        // exception message.
                        performanceImportFlag1 = Convert.ToBoolean(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMPerfFlag2, task);
                        if (fieldValue == null)
                        {
                            this.lastError = "Error obtaining value from Project for Flag 2 field.  Task name: " + task.Name;
                            return false;
                        }
                        performanceImportFlag2 = Convert.ToBoolean(fieldValue);

                        // The method must equal "0/100" exactly, in an ordinal, case-sensitive
                        // compare. The duration must be strictly above 5, so a task of exactly 5
                        // days is not marked. Example: 10 tasks, 2 of them inactive and 3
                        // matching, give GetMatched 3 and GetTotal 8.
                        if (evmMethod == "0/100" && (utils.DurationValueIn(DurationUnits.Days, task, projectInformation.DayDuration) > 5))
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
                result = false;
                this.lastError = ex.Message;
            }

            return result;

        }



        /// <summary>
        /// Returns the match count as a float, so the score always equals GetMatched.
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
            // Returns the live list, which the next Reset or PerformCalculation clears.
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
        /// A null argument is ignored and the current list is kept. Otherwise the list is stored by
        /// reference, so later changes the caller makes to it alter what PerformCalculation reads.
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
        /// The default grading is BooleanGrade with values 0, 1 and 0.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            // A new structure is built on each call, so a caller may change it without affecting
            // later calls.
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
