/*
 * Flags active tasks whose EV Method field reads exactly "NA" while one or both performance import
 * flags are true, summary tasks included, and keeps their unique IDs for later retrieval.
 * PerformCalculation pulls three field definitions from the inputs list by position, clears the
 * previous run with Reset, then asks the project's task provider for the EV Method and both flags
 * of each active task. The match count, the total count and the marked ID list are instance state
 * that the getters read back after a run. A null field value ends the run at that task with a
 * message in LastError, while other exceptions are caught and their message stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class EVMethod2 : ISPACriteria
    {
        /// <summary>
        /// Matches found in the latest run; GetScore returns this value converted to float.
        /// </summary>
        private int matchCount = 0;
        /// <summary>
        /// Every active task visited in the latest run adds one here, whether it matched or not.
        /// </summary>
        private int totalCount = 0;
        private float score = 0f;
        private string lastError = String.Empty;
        /// <summary>
        /// Holds the unique ID of each matched task in loop order; the getter returns this very
        /// instance.
        /// </summary>
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Position matters: index 0 is read as the EV Method field, 1 as the first import flag and
        /// 2 as the second.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        public EVMethod2()
        {
            this.inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.BelrovelEVME02TaskField));
            this.inputs.Add(new CriteriaInput("Performance Import Flag 1", CriteriaInputType.Field, CriteriaFieldType.BelrovelEVME01TaskField));
            this.inputs.Add(new CriteriaInput("Performance Import Flag 2", CriteriaInputType.Field, CriteriaFieldType.BelrovelEVME03TaskField));
        }

        public string CriteriaName() { return "MPM - EV Method Undefined but Flagged for Import"; }
        public string Author() { return Globals.Author; }
        public string Description() { return "Determine if the EV Method is incorrect or if the flag(s) should be set to No. For summary tasks, the performance flags should be set to No. Performance should be imported at the lowest level of schedule detail only. For tasks and milestones with resources and budget assigned, the EV Method should be corrected to one of the approved techniques."; }
        public string Version() { return Globals.Version; }
        public string id() { return "{039A84E4-2B9A-402c-9060-3410CA494CDF}"; }
        public string LastError() { return this.lastError; }

        /// <summary>
        /// Produces true after reading every active task; produces false on a null field value or
        /// on an exception inside the loop, with LastError explaining which.
        /// </summary>
        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // Resolved before the try block, so an input list shorter than three entries makes the
            // indexer throw straight to the caller.
            CriteriaFieldDefinition evMethodField = CriteriaUtils.GetFieldDefinition(this.inputs[0]);
            CriteriaFieldDefinition flag1Field = CriteriaUtils.GetFieldDefinition(this.inputs[1]);
            CriteriaFieldDefinition flag2Field = CriteriaUtils.GetFieldDefinition(this.inputs[2]);

            bool retVal = true;
            // Resets the counts, the marked list and the last error so results never mix with an
            // earlier run.
            this.Reset();
            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    // Tasks reported as null or inactive are left out of both the match count and
                    // the total.
                    if (!task.IsNullOrInactive())
                    {
                        string evMethod = "";
                        bool flag1 = false;
                        bool flag2 = false;

                        object obj = projectInformation.TaskProvider.GetFieldValue(evMethodField, task);
                        if (obj == null)
                        {
                            this.lastError = "Error obtaining value from Project for EV Method field.  Task name: " + task.Name;
                            // An early return leaves partial counts from earlier tasks in the
                            // fields.
                            return false;
                        }
                        evMethod = Convert.ToString(obj);

                        obj = projectInformation.TaskProvider.GetFieldValue(flag1Field, task);
                        if (obj == null)
                        {
                            this.lastError = "Error obtaining value from Project for Flag 1 field.  Task name: " + task.Name;
                            return false;
                        }
                        // If the flag value cannot be converted to a boolean, the resulting
                        // exception lands in the catch below.
                        flag1 = Convert.ToBoolean(obj);

                        obj = projectInformation.TaskProvider.GetFieldValue(flag2Field, task);
                        if (obj == null)
                        {
                            this.lastError = "Error obtaining value from Project for Flag 2 field.  Task name: " + task.Name;
                            return false;
                        }
                        flag2 = Convert.ToBoolean(obj);

                        // The comparison is exact and case-sensitive, so "na" or "N/A" does not
                        // match here. Unlike the LOE check, summary status is not tested, so a
                        // summary task can be marked.
                        if (evMethod == "NA")
                        {
                            // Example: EV Method "NA" with flag1 true and flag2 false is marked;
                            // with both flags false it is only added to the total.
                            if (flag1 || flag2)
                            {
                                this.matchCount += 1;
                                this.markedTasks.Add(task.UniqueID);
                            }
                        }
                        // Example: 8 active tasks with 3 "NA" tasks, 1 of them flagged, give a
                        // total of 8 and 1 match.
                        this.totalCount += 1;
                    }
                }

            }
            catch (Exception ex)
            {
                retVal = false;
                this.lastError = ex.Message;
            }

            return retVal;
        }

        public float GetScore()
        {
            // The score is simply the match count as a float, 1.0 in the example above.
            return (float)this.matchCount;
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
            // The caller gets the same list the class keeps filling, so the next Reset clears it
            // under the caller.
            return this.markedTasks;
        }

        public void Reset()
        {
            this.ResetLastError();
            this.markedTasks.Clear();
            this.score = 0f;
            this.matchCount = 0;
            this.totalCount = 0;
        }

        private void ResetLastError()
        {
            this.lastError = String.Empty;
        }

        public bool HasInputs()
        {
            return true;
        }

        public List<CriteriaInput> GetInputs()
        {
            return this.inputs;
        }
        public void SetInputs(List<CriteriaInput> inputs)
        {
            // Null input is ignored; any replacement list must keep the same three positions that
            // PerformCalculation indexes.
            if (inputs != null)
            {
                this.inputs = inputs;
            }
        }
        public ScoringStructure GetDefaultScoring()
        {
            ScoringStructure ret = new ScoringStructure();
            ret.GradeType = GradingType.BooleanGrade;
            ret.Left = 0;
            ret.Middle = 1;
            ret.Right = 0;

            return ret;
        }
        public string AdditionalInformation()
        {
            return "";
        }
        public ScoreType CriteriaScoreType()
        {
            return ScoreType.TaskCount;
        }
        public string HelpFile
        {
            get
            {
                return "MPMImport.html";
            }
        }
        public bool IsGeneric
        {
            get
            {
                return false;
            }
        }
    }
}
