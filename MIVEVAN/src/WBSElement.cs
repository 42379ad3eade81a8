/*
 * Marks active tasks whose WBS Element field reads "na" or "n/a" in any letter case while at least
 * one resource is assigned, and keeps their unique IDs. The constructor sets up one field input,
 * which PerformCalculation resolves before calling Reset and walking the tasks. The field value
 * for each active task comes through the project's task provider, and a null value ends the run
 * with an error naming the task. Counts and marked IDs remain in the instance for the getters
 * until the next run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class WBSElement : ISPACriteria
    {
        /// <summary>
        /// Tasks marked in the latest run; GetScore returns it as a float.
        /// </summary>
        private int matchCount = 0;
        /// <summary>
        /// Each active task read in the latest run adds one, whether marked or not.
        /// </summary>
        private int totalCount = 0;
        private float score = 0f;
        private string lastError = String.Empty;
        /// <summary>
        /// Unique IDs of marked tasks, handed out by GetMarkedTasks as the same list instance.
        /// </summary>
        private List<string> markedTasks = new List<string>();
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        public WBSElement()
        {
            this.inputs.Add(new CriteriaInput("WBS Element Field", CriteriaInputType.Field, CriteriaFieldType.SRAMWBSElementField));
        }

        public string CriteriaName() { return "MPM - Resource Assigned to Task With No MPM WBS Element"; }
        public string Author() { return Globals.Author; }
        public string Description() { return "Resolve the issue by removing the resources or changing the WBS Element type."; }
        public string Version() { return Globals.Version; }
        public string id() { return "{33DB34A0-B7D8-4125-866B-946F5EE44F76}"; }
        public string LastError() { return this.lastError; }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // Resolved outside the try block, so an empty input list after SetInputs throws to the
            // caller.
            CriteriaFieldDefinition wbsElementField = CriteriaUtils.GetFieldDefinition(this.inputs[0]);

            bool retVal = true;
            this.Reset();
            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    if (!task.IsNullOrInactive())
                    {
                        bool errorFound = false;
                        string wbsElement = "";
                        object obj = projectInformation.TaskProvider.GetFieldValue(wbsElementField, task);
                        if (obj == null)
                        {
                            this.lastError = "Error obtaining value from Project for WBS Method field.  Task name: " + task.Name;
                            // Returning here keeps counts already gathered from earlier tasks.
                            return false;
                        }
                        wbsElement = obj.ToString();

                        // Lower-casing makes "NA", "Na", "N/A" and "n/a" all pass this test.
                        if (wbsElement.ToLower() == "na" || wbsElement.ToLower() == "n/a")
                        {
                            // Both a null resource collection and an empty one leave the task
                            // unmarked. Example: "N/A" with 2 resources is marked; "NA" with 0
                            // resources is only added to the total.
                            if (task.Resources != null && task.Resources.Count > 0)
                            {
                                errorFound = true;
                            }
                        }
                        if (errorFound)
                        {
                            this.matchCount += 1;
                            this.markedTasks.Add(task.UniqueID);
                        }
                        // Summary status is not tested, so summary tasks count toward the total
                        // and can be marked.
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
            // The score is the match count as a float, so 3 marked tasks score 3.0.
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
            // Because the live list is returned, the next run's Reset empties it for any caller
            // still holding it.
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
            // Null is ignored; a replacement list must keep the WBS Element field at position 0.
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
