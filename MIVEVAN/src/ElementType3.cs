/*
 * Counts active tasks whose element type field is exactly "NA" while either performance import
 * flag converts to true. It records each such task's UniqueID. PerformCalculation clears the
 * shared counters and marked list, then fills them in one pass over the tasks. GetMatched,
 * GetTotal, GetScore and GetMarkedTasks read the results afterwards. The four field inputs are
 * read by position, so SetInputs must supply them in the constructor's order. Failures surface as
 * a false return with the reason in LastError.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace MIVEVAN
{

    public class ElementType3 : ISPACriteria
    {

        #region Local Declarations   

        /// <summary>
        /// Tasks flagged for import while their element type is "NA"; the same number is the score.
        /// </summary>
        private int matchCount;
        /// <summary>
        /// Every active task examined in the latest run; summary tasks are included because nothing
        /// excludes them here.
        /// </summary>
        private int totalCount;
        private float score;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Index 0 is the element type, index 1 the EV method, and indexes 2 and 3 the two import
        /// flags.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();


        #endregion

        #region Regular Methods

        public ElementType3()
        {

            inputs.Add(new CriteriaInput("Element Type Field", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_Element_Type));
            inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_EV_Method));
            inputs.Add(new CriteriaInput("Performance Import Flag 1", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_Import_Flag_1));
            inputs.Add(new CriteriaInput("Performance Import Flag 2", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_Import_Flag_2));

        }

        #endregion Regular Methods        
       
        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "MPM - Task Type Undefined but Flagged for Import";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Determine if the EV Method is incorrect or if the flag(s) should be set to No.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{4942FEA1-5815-4343-8CEF-6163D0B38D37}";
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

            // These lookups are made outside the try block. An exception from them, or an input
            // list with fewer than four entries, goes to the caller rather than into lastError.
            var sMPMEleType = CriteriaUtils.GetFieldDefinition(inputs[0]);
            var sMPMEVMField = CriteriaUtils.GetFieldDefinition(inputs[1]);
            var sMPMPerfFlag1 = CriteriaUtils.GetFieldDefinition(inputs[2]);
            var sMPMPerfFlag2 = CriteriaUtils.GetFieldDefinition(inputs[3]);
            
            var result = true;
            // Resets the counts, marked list and error text so that each run starts from zero.
            this.Reset();

            try
            {
                foreach (var task in tasks)
                {
                    // Tasks for which IsNullOrInactive returns true are skipped and counted
                    // nowhere.
                    if (!task.IsNullOrInactive())
                    {
                        var eleType = "";
                        var evmMethod = "";
                        var performanceImportFlag1 = false;
                        var performanceImportFlag2 = false;
                        var fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMEleType, task);
                        // Any null value ends the run with false. Counts already made for earlier
                        // tasks remain.
                        if (fieldValue == null)
                        {
                            this.lastError = "Error obtaining value from Project for Element Type field.  Task name: " + task.Name;
                            return false;
                        }
                        eleType = Convert.ToString(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMEVMField, task);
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
                        // Convert.ToBoolean reads the text true or false in any case, and treats a
                        // nonzero number as true. Other text throws, and the catch turns this into
                        // a false result with the exception message.
                        performanceImportFlag1 = Convert.ToBoolean(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMPerfFlag2, task);
                        if (fieldValue == null)
                        {
                            this.lastError = "Error obtaining value from Project for Flag 2 field.  Task name: " + task.Name;
                            return false;
                        }
                        performanceImportFlag2 = Convert.ToBoolean(fieldValue);

                        // The compare is exact and case-sensitive, so "na" or "N/A" do not match.
                        // Only one flag needs to be true. Example: type "NA" with flag 1 false and
                        // flag 2 true is marked; type "NA" with both flags false is not.
                        if (eleType == "NA" && (performanceImportFlag1 == true || performanceImportFlag2 == true))
                            {

                                this.matchCount++;
                                this.markedTasks.Add(task.UniqueID);
                            }
                        
                        // Counted whether or not the task matched, giving the denominator for
                        // GetTotal.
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
        /// A null argument keeps the existing inputs. Otherwise the list is stored by reference, so
        /// later edits by the caller take effect on the next run.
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
            // A new instance is built on every call, so a caller can modify it freely.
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
