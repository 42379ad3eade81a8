/*
 * Counts active tasks whose element type field reads exactly "P" and whose MPM EVM field reads
 * anything other than "0", and records their UniqueIDs. PerformCalculation resolves the two field
 * definitions by position and resets the shared results. It then reads both values for each task
 * through the project's TaskProvider. A null value stops the run with false and a message in
 * lastError, and exceptions are caught and reported the same way.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class MPMEVM : ISPACriteria
    {
        int matchCount = 0;
        /// <summary>
        /// Counts every active task read, matched or not.
        /// </summary>
        int totalCount = 0;
        float score = 0;
        string lastError = "";
        List<string> markedTasks = new List<string>();

        List<CriteriaInput> inputs = new List<CriteriaInput>();

        public MPMEVM()
        {
            // PerformCalculation reads inputs[0] as the MPM EVM field and inputs[1] as the element
            // type, so lists given to SetInputs must keep this order.
            inputs.Add(new CriteriaInput("MPM EVM Field", CriteriaInputType.Field, CriteriaFieldType.MPMEVM));
            inputs.Add(new CriteriaInput("Element Type Field", CriteriaInputType.Field, CriteriaFieldType.ElementType));
        }

        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "MPM - Planning Package Tasks With MPM EV Method Assigned";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Resolve the issue by setting both performance import flags to No for all planning package tasks.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{6A739727-5B39-4610-81D3-2A4960FA3770}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // These are resolved outside the try and before Reset, so a short inputs list throws
            // to the caller with earlier results left in place.
            CriteriaFieldDefinition mpmField = CriteriaUtils.GetFieldDefinition(inputs[0]);
            CriteriaFieldDefinition elementField = CriteriaUtils.GetFieldDefinition(inputs[1]);

            bool success = true;
            Reset();

            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    if (!task.IsNullOrInactive())
                    {
                        string elementType = "";
                        string mpmEVM = "";

                        object fieldValue = projectInformation.TaskProvider.GetFieldValue(mpmField, task);
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Project for MPM EVM field.  Task name: "
                                    + task.Name;
                            // Ends the whole run: earlier tasks stay counted, and later ones are
                            // not read.
                            return false;
                        }
                        else
                            mpmEVM = Convert.ToString(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(elementField, task);
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Project for Element field.  Task name: "
                                    + task.Name;
                            return false;
                        }
                        else
                            elementType = Convert.ToString(fieldValue);

                        // Both comparisons are exact and case-sensitive, and any MPM EVM text but
                        // "0" counts, the empty string included. Example: element "P" with MPM EVM
                        // "" or "2" is marked; element "p", or MPM EVM "0", is not. Summary tasks
                        // are not excluded.
                        if (elementType == "P" && mpmEVM != "0")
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
                // Exceptions end the run here, keeping the partial counts.
                success = false;
                lastError = ex.Message;
            }

            return success;
        }

        public float GetScore()
        {
            // The score is the match count, not a ratio.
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

            // Clears in place, so the list GetMarkedTasks handed out earlier empties too.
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
            // A null argument is ignored; otherwise the caller's list is stored by reference.
            if (inputs != null)
                this.inputs = inputs;
        }

        public ScoringStructure GetDefaultScoring()
        {
            // A fresh structure is built on each call, so edits by the caller do not change this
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
