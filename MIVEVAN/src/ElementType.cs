/*
 * Marks active non-summary tasks whose Element Type field is exactly "P" and whose EV Method
 * field, compared in upper case, is neither "NA" nor "N/A". Four field inputs are set up in the
 * constructor and resolved by position at the start of PerformCalculation, which then clears
 * earlier results through Reset. For each active task it reads element type, EV Method and both
 * performance import flags through the project's task provider. A null value for any of the four
 * fields stops the run at that task. The match and total counts and the list of marked unique IDs
 * stay in the instance for the getters until the next run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class ElementType : ISPACriteria
    {
        /// <summary>
        /// Tasks found in the latest run; returned directly by GetMatched and as a float by
        /// GetScore.
        /// </summary>
        private int matchCount = 0;
        /// <summary>
        /// All active tasks read in the latest run, summary tasks and non-matches included.
        /// </summary>
        private int totalCount = 0;
        private float score = 0f;
        private string lastError = String.Empty;
        /// <summary>
        /// Unique IDs of marked tasks in loop order; GetMarkedTasks returns this list itself, not a
        /// copy.
        /// </summary>
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// PerformCalculation relies on this order: 0 element type, 1 EV Method, 2 first flag, 3
        /// second flag.
        /// </summary>
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        public ElementType()
        {
            this.inputs.Add(new CriteriaInput("Element Type Field", CriteriaInputType.Field, CriteriaFieldType.SRAMElementTypeField));
            this.inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.BelrovelEVME02TaskField));
            this.inputs.Add(new CriteriaInput("Performance Import Flag 1", CriteriaInputType.Field, CriteriaFieldType.BelrovelEVME01TaskField));
            this.inputs.Add(new CriteriaInput("Performance Import Flag 2", CriteriaInputType.Field, CriteriaFieldType.BelrovelEVME03TaskField));
        }

        public string CriteriaName() { return "MPM - Planning Package Tasks With EV Method Assigned"; }
        public string Author() { return Globals.Author; }
        public string Description() { return "Resolve the issue by setting both performance import flags to No for all planning package tasks."; }
        public string Version() { return Globals.Version; }
        public string id() { return "{59F9AD11-A299-49ff-B763-FA66EB423B77}"; }
        public string LastError() { return this.lastError; }

        /// <summary>
        /// Gives true once every active task is read; gives false when a field value is null or an
        /// exception is raised in the loop, and LastError then holds the reason.
        /// </summary>
        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // These four lookups run before the try block, so an input list with fewer than four
            // entries throws to the caller without setting lastError.
            CriteriaFieldDefinition elementTypeField = CriteriaUtils.GetFieldDefinition(this.inputs[0]);
            CriteriaFieldDefinition evMethodField = CriteriaUtils.GetFieldDefinition(this.inputs[1]);
            CriteriaFieldDefinition flag1Field = CriteriaUtils.GetFieldDefinition(this.inputs[2]);
            CriteriaFieldDefinition flag2Field = CriteriaUtils.GetFieldDefinition(this.inputs[3]);

            bool retVal = true;
            // Starting from zero counts and an empty marked list keeps runs independent.
            this.Reset();
            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    // Null or inactive tasks count neither as matches nor toward the total.
                    if (!task.IsNullOrInactive())
                    {
                        string elementType = "";
                        string evMethod = "";

                        object obj = projectInformation.TaskProvider.GetFieldValue(elementTypeField, task);
                        if (obj == null)
                        {
                            this.lastError = "Error obtaining value from Project for Element Type field.  Task name: " + task.Name;
                            // The early return keeps whatever counts and IDs earlier tasks already
                            // produced.
                            return false;
                        }
                        elementType = Convert.ToString(obj);

                        obj = projectInformation.TaskProvider.GetFieldValue(evMethodField, task);
                        if (obj == null)
                        {
                            this.lastError = "Error obtaining value from Project for EV Method field.  Task name: " + task.Name;
                            return false;
                        }
                        evMethod = Convert.ToString(obj);

                        obj = projectInformation.TaskProvider.GetFieldValue(flag1Field, task);
                        if (obj == null)
                        {
                            this.lastError = "Error obtaining value from Project for Flag 1 field.  Task name: " + task.Name;
                            return false;
                        }
                        // A flag value Convert.ToBoolean cannot read throws, and the catch below
                        // records the message and returns false.
                        bool flag1 = Convert.ToBoolean(obj);

                        obj = projectInformation.TaskProvider.GetFieldValue(flag2Field, task);
                        if (obj == null)
                        {
                            this.lastError = "Error obtaining value from Project for Flag 2 field.  Task name: " + task.Name;
                            // A null second flag ends the run for this task, just as a null in the
                            // other three fields does.
                            return false;
                        }
                        bool flag2 = Convert.ToBoolean(obj);

                        // Element type is compared exactly and case-sensitively, while EV Method
                        // is upper-cased first. Example: "P" with "loe" becomes "LOE", which is
                        // neither "NA" nor "N/A", so a non-summary task matches; "P" with "n/a"
                        // becomes "N/A" and does not; "p" with "LOE" does not match at all.
                        if (elementType == "P" && evMethod.ToUpper() != "NA" && evMethod.ToUpper() != "N/A" && !task.Summary)
                        {
                            this.matchCount += 1;
                            this.markedTasks.Add(task.UniqueID);
                        }
                        // Example: 12 active tasks with 3 non-summary "P" tasks, one of them
                        // "N/A", give a total of 12 and 2 matches.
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
            // The score equals the match count as a float, 2.0 in the example above.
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
            // The caller receives the live list, which the next PerformCalculation clears and
            // refills.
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
            // Null leaves the current inputs unchanged; a replacement list must keep all four
            // positions in the order PerformCalculation reads them.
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
