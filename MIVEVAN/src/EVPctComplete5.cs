/*
 * Counts active tasks whose EV method reads exactly "0/100" while their EV percent complete lies
 * strictly between 0 and 100, and records their UniqueIDs. PerformCalculation resolves three field
 * definitions by position and resets the shared results. It then reads each task's EV method, EV
 * percent complete and element type through the project's TaskProvider. The method and percent
 * decide the test, but a null from any of the three reads stops the run with false and a message
 * in lastError.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class EVPctComplete5 : ISPACriteria
    {
        int matchCount = 0;
        /// <summary>
        /// Counts every active task read, summary tasks included, whether or not it matched.
        /// </summary>
        int totalCount = 0;
        float score = 0;
        string lastError = "";
        List<string> markedTasks = new List<string>();

        List<CriteriaInput> inputs = new List<CriteriaInput>();

        public EVPctComplete5()
        {
            // PerformCalculation reads inputs[0] as the percent, inputs[1] as the method and
            // inputs[2] as the element type, so replacement lists must keep this order.
            inputs.Add(new CriteriaInput("EV Percent Complete Field", CriteriaInputType.Field, CriteriaFieldType.EVPctComplete));
            inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.EVMethod));
            inputs.Add(new CriteriaInput("Element Type Field", CriteriaInputType.Field, CriteriaFieldType.ElementType));
        }

        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "MPM - EV Method = 0/100, EV Percent Complete Not 0 or 100";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Review the task and correct the EV % Complete based on the Actual Start and Actual Finish status for the task.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{8003BF9B-0426-4710-8552-156B347A7143}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // These resolve before the try and before Reset, so a short inputs list throws to the
            // caller and keeps the last run's results.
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
                        string elementType = "";
                        String evMethod = "";
                        Double percentComplete = 0;

                        // The method is read first, although its input is second in the list.
                        object fieldValue = projectInformation.TaskProvider.GetFieldValue(evMethodField, task);
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Project for EV Method field.  Task name: "
                                    + task.Name;
                            // Returning here keeps earlier tasks counted and marked, and leaves
                            // later tasks unread.
                            return false;
                        }
                        else
                            evMethod = Convert.ToString(fieldValue);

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
                            elementType = Convert.ToString(fieldValue);

                        // Both bounds are exclusive, and the method match is exact and
                        // case-sensitive. Example: a "0/100" task at 50 is marked; at 0 or 100, or
                        // with method "0/100 " with a trailing space, it is not. Summary tasks are
                        // not excluded.
                        if (evMethod == "0/100" && percentComplete > 0 && percentComplete < 100)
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
                // Conversion failures and other exceptions end the run here, with partial counts
                // kept.
                lastError = ex.Message;
                success = false;
            }

            return success;
        }

        public float GetScore()
        {
            // The score is the raw match count.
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

            // Clears the list in place, so lists handed out earlier by GetMarkedTasks empty as
            // well.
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
            // Null keeps the current inputs; a non-null list is stored by reference.
            if (inputs != null)
                this.inputs = inputs;
        }

        public ScoringStructure GetDefaultScoring()
        {
            // A new structure is returned on each call, so callers can alter it freely.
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
