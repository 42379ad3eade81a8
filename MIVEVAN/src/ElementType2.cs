/*
 * Counts active, non-summary tasks whose element type is exactly "P" and whose baseline start or
 * current start falls in the same calendar month and year as a fiscal date. It records each such
 * task's UniqueID. The fiscal date comes from the fifth input as MM/dd/yyyy text. It defaults to
 * the date on which the object was constructed and falls back to today when that input is absent.
 * PerformCalculation parses that date, resets the shared counters and marked list, then scans the
 * tasks. The getters report the result afterwards. The four field inputs are read by position, so
 * a list given to SetInputs must keep their order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using GALDEVIOCommon;

namespace MIVEVAN
{

    public class ElementType2 : ISPACriteria
    {

        #region Local Declarations   

        /// <summary>
        /// Planning-package tasks starting in the fiscal month during the latest run; GetScore
        /// returns it too.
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
        /// Indexes 0 to 3 are the element type, EV method and two import flag fields. Index 4 is
        /// the optional fiscal date text.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();


        #endregion

        #region Regular Methods

        public ElementType2()
        {

            inputs.Add(new CriteriaInput("Element Type Field", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_Element_Type));
            inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_EV_Method));
            inputs.Add(new CriteriaInput("Performance Import Flag 1", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_Import_Flag_1));
            inputs.Add(new CriteriaInput("Performance Import Flag 2", CriteriaInputType.Field, CriteriaFieldType.GALDEVIO_MPM_Import_Flag_2));
            // The default is the current date formatted when the constructor runs, not when a
            // calculation runs. The invariant culture keeps the separators as slashes on every
            // machine, which matches the exact parse in PerformCalculation.
            inputs.Add(new CriteriaInput("Current Fiscal Month/Day/Year (MM/dd/yyyy)", CriteriaInputType.String, DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)));

        }

        #endregion Regular Methods          
       
        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "MPM - Planning Package Tasks Starting This Month";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Coordinate with the CAM for the planning packages identified to determine the appropriate corrective actions that may include evaluation of network logic to reflect new forecast start date or detail planning the work package. All corrective action will require a BCR if the Baseline Start date is in the current period. Corrective actions due to a Forecast date may or may not require a BCR.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{50D38D0A-0754-44d6-B9DF-9F33743EF92C}";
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

            // Resolved before the try block, so an exception here, or an input list shorter than
            // four entries, escapes to the caller.
            var sMPMEleType = CriteriaUtils.GetFieldDefinition(inputs[0]);
            var sMPMEVMField = CriteriaUtils.GetFieldDefinition(inputs[1]);
            var sMPMPerfFlag1 = CriteriaUtils.GetFieldDefinition(inputs[2]);
            var sMPMPerfFlag2 = CriteriaUtils.GetFieldDefinition(inputs[3]);
            // Used as-is when only four inputs are present, so the fiscal month is then the month
            // of the run.
            var cur_month = DateTime.Today;
            if (inputs.Count > 4){
                // The text is read as MM/dd/yyyy whatever the machine's culture; text that does
                // not fit ends the run with false and lastError. Only the month and year of the
                // parsed date are used later.
                if (!DateTime.TryParseExact(inputs[4].InputValue.ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out cur_month))
                {
                    // This return comes before Reset. The previous run's counts and marked tasks
                    // therefore stay readable, while LastError now holds this message.
                    this.lastError = "The current fiscal date is not a date in the form MM/dd/yyyy: " + inputs[4].InputValue;
                    return false;
                }
            }
            
            var result = true;
            // Clears the counters only after the date is known to be valid.
            this.Reset();

            try
            {
                foreach (var task in tasks)
                {
                    // Tasks for which IsNullOrInactive returns true add to neither count.
                    if (!task.IsNullOrInactive())
                    {
                        var eleType = "";
                        var evmMethod = "";
                        var performanceImportFlag1 = false;
                        var performanceImportFlag2 = false;
                        var fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMEleType, task);
                        // A null value ends the run with false. Tasks counted before it stay
                        // counted.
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
                        // Convert.ToBoolean throws on text other than true or false, which the
                        // catch reports as a false result.
                        performanceImportFlag1 = Convert.ToBoolean(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(sMPMPerfFlag2, task);
                        if (fieldValue == null)
                        {
                            this.lastError = "Error obtaining value from Project for Flag 2 field.  Task name: " + task.Name;
                            return false;
                        }
                        performanceImportFlag2 = Convert.ToBoolean(fieldValue);


                        // An unset baseline start stays at DateTime.MinValue, which is January of
                        // year 1. It can only match a fiscal date in that same month.
                        DateTime baselineStart = DateTime.MinValue;
                        if (task.BaselineStart != DateTime.MinValue)
                        {
                            baselineStart = task.BaselineStart;
                        }

                        // task.Start serves as the forecast start and is handled the same way when
                        // unset.
                        DateTime forecastStart = DateTime.MinValue;
                        if (task.Start != DateTime.MinValue)
                        {
                            forecastStart = task.Start;
                        }

                        bool summary = task.Summary;


                        // Only month and year are compared, and the day is ignored. The element
                        // type must be exactly "P", case-sensitive. Example: with a fiscal date in
                        // March, a baseline start in March of the prior year and a forecast start
                        // in April do not match. A forecast start later in the same March does
                        // match.
                        if (!summary && eleType == "P"  
                            && ( ( baselineStart.Month == cur_month.Month 
                                && baselineStart.Year == cur_month.Year ) 
                                || ( forecastStart.Month == cur_month.Month 
                                    && forecastStart.Year == cur_month.Year  ) )  )
                                {

                                this.matchCount++;
                                this.markedTasks.Add(task.UniqueID);
                        }

                        // Summary tasks and tasks of other element types are still counted in the
                        // total.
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



        public float GetScore()
        {
            // Returns matchCount as a float, so the score equals GetMatched.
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
            // The live list, which is cleared at the start of the next successful date parse and
            // run.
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
        /// Null is ignored. Any other list replaces the current one by reference. With only four
        /// entries, the fiscal date falls back to today.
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
            // Created fresh on each call, so a caller's changes do not affect later calls.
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
