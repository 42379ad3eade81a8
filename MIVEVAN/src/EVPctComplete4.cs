/*
 * Counts active non-summary tasks whose EV percent complete is exactly 100 but which have no
 * actual finish, and records their UniqueIDs. PerformCalculation resolves three field definitions
 * by position and resets the shared results. For each task it then reads the EV method, EV percent
 * complete and element type through the project's TaskProvider. The percent and the finish date
 * decide the test, yet a null from any read stops the run with false and a message in lastError.
 * Exceptions are caught and reported through lastError as well.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class EVPctComplete4 : ISPACriteria
    {
        int matchCount = 0;
        /// <summary>
        /// Counts each active task examined, summary tasks included, so it bounds matchCount from
        /// above.
        /// </summary>
        int totalCount = 0;
        float score = 0;
        string lastError = "";
        List<string> markedTasks = new List<string>();

        List<CriteriaInput> inputs = new List<CriteriaInput>();

        public EVPctComplete4()
        {
            // PerformCalculation takes inputs[0] as the percent field, inputs[1] as the method and
            // inputs[2] as the element type, so lists passed to SetInputs must keep this order.
            inputs.Add(new CriteriaInput("EV Percent Complete Field", CriteriaInputType.Field, CriteriaFieldType.EVPctComplete));
            inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.EVMethod));
            inputs.Add(new CriteriaInput("Element Type Field", CriteriaInputType.Field, CriteriaFieldType.ElementType));
        }

        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "MPM - Tasks That Haven't Finished but EV Percent Complete = 100";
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
            return "{5AEA3CE2-75E2-4607-A679-808FEF2B041B}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // These lookups sit outside the try and ahead of Reset. A short inputs list therefore
            // throws to the caller and leaves the previous results untouched.
            CriteriaFieldDefinition evPctCompleteField = CriteriaUtils.GetFieldDefinition(inputs[0]);
            CriteriaFieldDefinition evMethodField = CriteriaUtils.GetFieldDefinition(inputs[1]);
            CriteriaFieldDefinition typeField = CriteriaUtils.GetFieldDefinition(inputs[2]);

            bool success = true;
            Reset();

            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    if (!task.IsNullOrInactive())
                    {
                        Double percentComplete = 0;

                        object fieldValue = projectInformation.TaskProvider.GetFieldValue(evMethodField, task);
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Project for EV Method field.  Task name: "
                                    + task.Name;
                            // Ends the run at once: earlier tasks stay counted and marked, and
                            // later ones are skipped.
                            return false;
                        }
                        else
                            Convert.ToString(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(evPctCompleteField, task);
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Project for EV Percent Complete field.  Task name: "
                                    + task.Name;
                            return false;
                        }
                        else
                            percentComplete = Convert.ToDouble(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(typeField, task);
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Project for Element Type field.  Task name: "
                                    + task.Name;
                            return false;
                        }
                        else
                            Convert.ToString(fieldValue);

                        // The percent test is an exact double comparison. Example: a detail task
                        // at 100 with ActualFinish equal to DateTime.MinValue is marked; at 99.99,
                        // or with a real finish date, it is not.
                        if (!task.Summary
                            && percentComplete == 100
                            && task.ActualFinish == DateTime.MinValue)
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
                // Conversion failures and any other exception arrive here; partial counts survive
                // and the caller gets false.
                success = false;
                lastError = ex.Message;
            }

            return success;
        }

        public float GetScore()
        {
            // The score is the match count, unscaled by totalCount.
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
            // The same list instance is returned each time and is cleared in place by Reset.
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
            // A null argument is ignored; otherwise the caller's list becomes the inputs by
            // reference.
            if (inputs != null)
                this.inputs = inputs;
        }

        public ScoringStructure GetDefaultScoring()
        {
            // Each call returns a new structure, so the caller may modify it without touching this
            // default.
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
