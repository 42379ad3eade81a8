/*
 * Counts active tasks whose EV method field reads exactly "0/100" and whose duration in days is
 * more than 5, and records their UniqueIDs. PerformCalculation resolves three field definitions
 * from the inputs list by position and resets the shared results. For each task it then reads the
 * EV method and both performance import flags through the project's TaskProvider before testing.
 * All three reads must return non-null, or the run stops with false and a message in lastError;
 * exceptions are caught and reported the same way.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class EVMethod6 : ISPACriteria
    {
        int matchCount = 0;
        /// <summary>
        /// totalCount includes every active task read, matched or not, summary tasks too.
        /// </summary>
        int totalCount = 0;
        float score = 0;
        string lastError = "";
        List<string> markedTasks = new List<string>();

        List<CriteriaInput> inputs = new List<CriteriaInput>();

        public EVMethod6()
        {
            // Order matters: inputs[0] is the EV method, and inputs[1] and inputs[2] are the two
            // import flags, as read in PerformCalculation.
            inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.EVMethod));
            inputs.Add(new CriteriaInput("Performance Import Flag 1", CriteriaInputType.Field, CriteriaFieldType.Flag17));
            inputs.Add(new CriteriaInput("Performance Import Flag 2", CriteriaInputType.Field, CriteriaFieldType.Flag18));
        }

        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "MPM - EV Method = 0/100 and Baseline Duration > 5 Days";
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
            return "{6BA36A07-DAEB-4c13-8502-BBB3840C25F3}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // These are resolved outside the try block. An inputs list shorter than three entries
            // therefore throws to the caller before Reset and leaves the earlier results as they
            // were.
            CriteriaFieldDefinition evMethodField = CriteriaUtils.GetFieldDefinition(inputs[0]);
            CriteriaFieldDefinition flag1Field = CriteriaUtils.GetFieldDefinition(inputs[1]);
            CriteriaFieldDefinition flag2Field = CriteriaUtils.GetFieldDefinition(inputs[2]);

            // One CriteriaUtils instance serves the duration conversion for every task in this
            // run.
            CriteriaUtils utils = new CriteriaUtils();

            bool success = true;
            Reset();

            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    if (!task.IsNullOrInactive())
                    {
                        String evMethod = "";

                        object fieldValue = projectInformation.TaskProvider.GetFieldValue(evMethodField, task);
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Project for EV Method field.  Task name: "
                                    + task.Name;
                            return false;
                        }
                        else
                            evMethod = Convert.ToString(fieldValue);

                        // A null flag value stops the run even though the test below is decided by
                        // method and duration. A value Convert.ToBoolean cannot read throws into
                        // the catch.
                        fieldValue = projectInformation.TaskProvider.GetFieldValue(flag1Field, task);
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Project for Flag 1 field.  Task name: "
                                    + task.Name;
                            return false;
                        }
                        else
                            Convert.ToBoolean(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(flag2Field, task);
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Project for Flag 2 field.  Task name: "
                                    + task.Name;
                            return false;
                        }
                        else
                            Convert.ToBoolean(fieldValue);

                        // The method comparison is an exact, case-sensitive string match, and the
                        // day test is strict: 5 days is not marked, 5.5 days is. Summary tasks are
                        // not excluded here.
                        if (evMethod == "0/100"
                            && utils.DurationValueIn(DurationUnits.Days, task, projectInformation.DayDuration,
                                                     true) > 5)
                        {
                            matchCount++;
                            markedTasks.Add(task.UniqueID);
                        }

                        totalCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Results gathered before the exception are kept, and the caller sees false with
                // the exception message.
                success = false;
                lastError = ex.Message;
            }

            return success;
        }

        public float GetScore()
        {
            // The score is the match count itself, so it grows with the number of flagged tasks
            // rather than with their share of totalCount.
            return matchCount;
        }

        public int GetMatched()
        {
            return matchCount;
        }

        public int GetTotal()
        {
            return totalCount;
        }

        public List<String> GetMarkedTasks()
        {
            return markedTasks;
        }

        public void Reset()
        {
            ResetLastError();

            // Clears the list in place, so a list obtained earlier from GetMarkedTasks empties
            // too.
            markedTasks.Clear();
            score = 0;
            matchCount = 0;
            totalCount = 0;
        }

        private void ResetLastError()
        {
            lastError = "";
        }

        #region properties

        public string HelpFile
        {
            get { return "MPMImport.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion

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
            // Null is ignored. A non-null list replaces inputs by reference, so later edits by the
            // caller reach the next run.
            if (inputs != null)
                this.inputs = inputs;
        }

        public ScoringStructure GetDefaultScoring()
        {
            // A fresh object on each call lets callers change the returned scoring without
            // altering this default.
            ScoringStructure ss = new ScoringStructure();

            ss.GradeType = GradingType.BooleanGrade;
            ss.Left = 0;
            ss.Middle = 1;
            ss.Right = 0;

            return ss;
        }

        public String AdditionalInformation()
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
