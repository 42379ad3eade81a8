/*
 * Counts active non-summary tasks whose milestone flag and BCWP flag fields both read true, and
 * records their UniqueIDs. PerformCalculation resolves the two field definitions from the inputs
 * list by position and resets the shared counters and list. It then reads each task's values
 * through the project's TaskProvider, and the getters report whatever the last run left. A null
 * field value stops the run with false and a message in lastError, and any exception is caught and
 * reported the same way.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class AdditionalVerification : ISPACriteria
    {
        int matchCount = 0;
        /// <summary>
        /// totalCount counts every active task examined, summary tasks included, so it is never
        /// smaller than matchCount.
        /// </summary>
        int totalCount = 0;
        float score = 0;
        string lastError = "";
        List<string> markedTasks = new List<string>();

        List<CriteriaInput> inputs = new List<CriteriaInput>();

        public AdditionalVerification()
        {
            // PerformCalculation reads inputs[0] as the milestone flag and inputs[1] as the BCWP
            // flag, so any list given to SetInputs must keep that order.
            inputs.Add(new CriteriaInput("MPM Milestone Flag", CriteriaInputType.Field, CriteriaFieldType.Flag18));
            inputs.Add(new CriteriaInput("BCWP Entry Task Flag", CriteriaInputType.Field, CriteriaFieldType.Flag17));
        }

        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "MPM - Milestone and BCWP Flags Set";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Review these tasks and correct the flag coding. For Work Packages with an EV Method of Weighted Milestones with Percent Complete the MPM Milestone (Flag18) should be set to Yes. For all other EV Methods, except LOE, the MPM EV Task (Flag17) should be set to Yes.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{B1AB2483-7379-4f22-9D30-2C44460BDAD6}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // These lookups run before Reset and outside the try block. A shorter inputs list or a
            // throwing lookup therefore escapes to the caller and leaves the previous run's
            // results untouched.
            CriteriaFieldDefinition milestoneFlagField = CriteriaUtils.GetFieldDefinition(inputs[0]);
            CriteriaFieldDefinition evField = CriteriaUtils.GetFieldDefinition(inputs[1]);

            bool success = true;
            Reset();

            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    if (!task.IsNullOrInactive())
                    {
                        bool milestoneFlag = false;
                        bool evFlag = false;

                        object fieldValue = projectInformation.TaskProvider.GetFieldValue(milestoneFlagField, task);
                        // Returning here ends the whole run: tasks already processed stay counted
                        // and marked, and later tasks are not read.
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from Milestone Flag field.  Task name: "
                                    + task.Name;
                            return false;
                        }
                        else
                            milestoneFlag = Convert.ToBoolean(fieldValue);

                        fieldValue = projectInformation.TaskProvider.GetFieldValue(evField, task);
                        if (fieldValue == null)
                        {
                            lastError = "Error obtaining value from BCWP Flag field.  Task name: "
                                    + task.Name;
                            return false;
                        }
                        else
                            evFlag = Convert.ToBoolean(fieldValue);

                        // Summary tasks are counted in the total but never match. Example: a
                        // summary task and a detail task that both have both flags true, plus a
                        // detail task with only the milestone flag, give matchCount 1 and
                        // totalCount 3.
                        if (!task.Summary)
                        {
                            if (milestoneFlag)
                            {
                                if (evFlag)
                                {
                                    matchCount++;
                                    markedTasks.Add(task.UniqueID);
                                }
                            }
                        }
                        totalCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                // A value Convert.ToBoolean cannot read, or any other exception, ends the run
                // here; the partial counts are kept and the caller gets false.
                lastError = ex.Message;
                success = false;
            }

            return success;
        }

        public float GetScore()
        {
            // The score is the raw match count, not a ratio to totalCount.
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
            // Returns the live list rather than a copy, so the next Reset clears what an earlier
            // caller holds.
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
            // A null argument keeps the current inputs; otherwise the caller's list is stored by
            // reference, so the caller's later edits reach the next run.
            if (inputs != null)
                this.inputs = inputs;
        }

        public ScoringStructure GetDefaultScoring()
        {
            // A new structure is built on each call, so a caller can change the result without
            // affecting this default.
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
