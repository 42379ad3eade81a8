/*
 * Counts active non-summary tasks whose EV Method field reads exactly "LOE" while either
 * performance import flag is true, and records their unique IDs. The constructor sets up three
 * field inputs in a fixed order. PerformCalculation resolves those inputs by position, clears
 * earlier results through Reset, then reads the three field values for each active task through
 * the project's task provider. Results stay in instance fields until the next run, and GetMatched,
 * GetTotal, GetScore and GetMarkedTasks read them back. A null field value stops the run with an
 * error message naming that task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class EVMethod : ISPACriteria
    {
        /// <summary>
        /// Number of tasks that met the rule in the latest run; both GetScore and GetMatched report
        /// it.
        /// </summary>
        private int matchCount = 0;
        /// <summary>
        /// Number of active tasks read in the latest run, matched or not, summary tasks included.
        /// </summary>
        private int totalCount = 0;
        private float score = 0f;
        private string lastError = String.Empty;
        /// <summary>
        /// Unique IDs of matched tasks in visit order; GetMarkedTasks hands out this same list
        /// object, and Reset clears it.
        /// </summary>
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// PerformCalculation reads these by index, so position 0 must be the EV Method field and
        /// positions 1 and 2 the two import flags.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        public EVMethod()
        {
            this.inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.BelrovelEVME02TaskField));
            this.inputs.Add(new CriteriaInput("Performance Import Flag 1", CriteriaInputType.Field, CriteriaFieldType.BelrovelEVME01TaskField));
            this.inputs.Add(new CriteriaInput("Performance Import Flag 2", CriteriaInputType.Field, CriteriaFieldType.BelrovelEVME03TaskField));
        }

        public string CriteriaName() { return "MPM - LOE Tasks Flagged for Import"; }
        public string Author() { return Globals.Author; }
        public string Description() { return "Set both performance import flags to No for all tasks with LOE EV Methods."; }
        public string Version() { return Globals.Version; }
        public string id() {return "{C7087ED5-F4C5-480e-ACCE-D163C6CE76A4}"; }
        public string LastError() { return this.lastError; }

        /// <summary>
        /// Returns true when every active task was read, and false when a field value is null or an
        /// exception is raised inside the loop; on false, LastError holds the reason.
        /// </summary>
        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // These lookups sit outside the try block, so an exception from them, such as indexing
            // an input list shorter than three after SetInputs, reaches the caller instead of
            // lastError.
            CriteriaFieldDefinition evMethodField = CriteriaUtils.GetFieldDefinition(this.inputs[0]);
            CriteriaFieldDefinition flag1Field = CriteriaUtils.GetFieldDefinition(this.inputs[1]);
            CriteriaFieldDefinition flag2Field = CriteriaUtils.GetFieldDefinition(this.inputs[2]);

            bool retVal = true;
            // Clearing first makes each run start from zero counts and an empty marked list.
            this.Reset();
            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    // Null or inactive tasks are skipped and do not add to the total.
                    if (!task.IsNullOrInactive())
                    {
                        string evMethod = "";
                        bool flag1 = false;
                        bool flag2 = false;

                        object obj = projectInformation.TaskProvider.GetFieldValue(evMethodField, task);
                        if (obj == null)
                        {
                            this.lastError = "Error obtaining value from Project for EV Method field.  Task name: " + task.Name;
                            // Returning here keeps the counts and marked IDs already gathered from
                            // earlier tasks.
                            return false;
                        }
                        evMethod = Convert.ToString(obj);

                        obj = projectInformation.TaskProvider.GetFieldValue(flag1Field, task);
                        if (obj == null)
                        {
                            this.lastError = "Error obtaining value from Project for Flag 1 field.  Task name: " + task.Name;
                            return false;
                        }
                        // A value Convert.ToBoolean cannot read throws, and the catch below turns
                        // that into a false result carrying the exception message.
                        flag1 = Convert.ToBoolean(obj);

                        obj = projectInformation.TaskProvider.GetFieldValue(flag2Field, task);
                        if (obj == null)
                        {
                            this.lastError = "Error obtaining value from Project for Flag 2 field.  Task name: " + task.Name;
                            return false;
                        }
                        flag2 = Convert.ToBoolean(obj);

                        // The string test is exact and case-sensitive: "LOE" matches, but "loe" or
                        // "LOE " does not. Summary tasks are never counted as matches.
                        if (!task.Summary && evMethod == "LOE")
                        {
                            // One flag is enough; flag1 false with flag2 true still marks the
                            // task.
                            if (flag1 || flag2)
                            {
                                this.matchCount += 1;
                                this.markedTasks.Add(task.UniqueID);
                            }
                        }
                        // Example: 10 active tasks, 2 of them non-summary LOE tasks with a flag
                        // set, give a total of 10 and a match count of 2.
                        this.totalCount += 1;
                    }
                }

            }
            catch (Exception ex)
            {
                this.lastError = ex.Message;
                retVal = false;
            }

            return retVal;
        }

        public float GetScore()
        {
            // The score is the raw match count as a float, so the example above scores 2.0.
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
            // The live list is returned, so a caller holding it sees it emptied and refilled by
            // the next PerformCalculation.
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
            // A null argument leaves the current inputs in place; a non-null list replaces them
            // and must keep the same order for the indexing in PerformCalculation.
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
