/*
 * Flags tasks whose WBS element text is na or n/a in any letter case while either of two
 * performance import flags is true. PerformCalculation resolves positional inputs, resets earlier
 * results and, for each active task, reads EV method, WBS element and both flags from the
 * project's TaskProvider before testing. A null for any of those four fields stops the run.
 * Matches are recorded by UniqueID, and the counts and list stay readable until the next run.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class WBSElement2 : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        /// <summary>
        /// UniqueIDs of matched tasks in task order; Reset clears this instance in place.
        /// </summary>
        private List<string> markedTasks = new List<string>();
        private List<CriteriaInput> inputs = new List<CriteriaInput>();


        #region Constructor
        public WBSElement2()
        {
            // Indexes 0 to 3 map to EV method, WBS element, flag 1 and flag 2 in
            // PerformCalculation, so this order must be kept.
            inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.EVMethod_Text));
            inputs.Add(new CriteriaInput("WBS Element Field", CriteriaInputType.Field, CriteriaFieldType.WBSElement_Text));
            inputs.Add(new CriteriaInput("Performance Import Flag 1", CriteriaInputType.Field, CriteriaFieldType.Flag_97));
            inputs.Add(new CriteriaInput("Performance Import Flag 2", CriteriaInputType.Field, CriteriaFieldType.Flag_98));
            inputs.Add(new CriteriaInput("Milestone Weight", CriteriaInputType.Field, CriteriaFieldType.Milestone_Weight));

        }
        #endregion


        #region Overrides

        public string CriteriaName()
        {
            return "MPM - No MPM WBS Element But Flagged for Import";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Determine if the WBS Element is incorrect of if the flag(s) should be set to No.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{7242F032-2DDC-442b-9913-293173F677DC}";
        }

        public string LastError()
        {
            return lastError;
        }

        /// <summary>
        /// Returns false with lastError naming the task when a field is null, or with the exception
        /// message when a read or conversion throws. Matches counted before that point remain.
        /// </summary>
        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            CriteriaFieldDefinition evMethodField;
            CriteriaFieldDefinition wbsElementField;
            CriteriaFieldDefinition importFlag1Field;
            CriteriaFieldDefinition importFlag2Field;
            bool isMatch;
            bool retVal = true;
            string evString, wbsString;
            bool importFlag1, importFlag2;

            // Resolved before the try, so a list with fewer than four entries throws out of the
            // method instead of returning false.
            evMethodField  = CriteriaUtils.GetFieldDefinition(inputs[0]);
            wbsElementField  = CriteriaUtils.GetFieldDefinition(inputs[1]);
            importFlag1Field  = CriteriaUtils.GetFieldDefinition(inputs[2]);
            importFlag2Field  = CriteriaUtils.GetFieldDefinition(inputs[3]);




            Reset();
            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    // Skipped tasks count toward neither matches nor the total.
                    if (task.IsNullOrInactive()) continue;
                    // Cleared for every task, so a match on one task cannot carry into the next.
                    isMatch = false;

                    evString = "";
                    wbsString = "";
                    importFlag1 = false;
                    importFlag2 = false;
                    // A null EV method aborts the run like the other fields.
                    object valueObj = projectInformation.TaskProvider.GetFieldValue(evMethodField,task);
                    if(valueObj == null)
                    { lastError = "Error obtaining value from Project for EV Method field.  Task name: " + task.Name; return false; }
                    else
                       evString = Convert.ToString(valueObj);
          
                    valueObj = projectInformation.TaskProvider.GetFieldValue(wbsElementField, task);
                    if(valueObj == null)
                    { lastError = "Error obtaining value from Project for WBS Method field.  Task name: " + task.Name; return false;}
                    else
                       wbsString = Convert.ToString(valueObj);


                     // Convert.ToBoolean accepts booleans, numbers and True or False text; other
                     // text throws into the catch.
                     valueObj = projectInformation.TaskProvider.GetFieldValue(importFlag1Field, task);
                     if(valueObj == null)
                     { lastError = "Error obtaining value from Project for Flag 1 field.  Task name: " + task.Name; return false;}
                     else
                       importFlag1 = Convert.ToBoolean(valueObj);

                     valueObj = projectInformation.TaskProvider.GetFieldValue(importFlag2Field, task);
                     if(valueObj == null)
                     { lastError = "Error obtaining value from Project for Flag 2 field.  Task name: " + task.Name; return false; }
                     else
                      importFlag2 = Convert.ToBoolean(valueObj);

                    // ToLower makes the test case-insensitive, but the whole text must equal na or
                    // n/a. NA and N/A match, while " NA" with a leading space, or NA followed by a
                    // period, does not.
                    if (wbsString.ToLower() == "na" || wbsString.ToLower() == "n/a") 
                    { 
                        // Either flag is enough: WBS n/a with flag 1 false and flag 2 true is a
                        // match, but with both flags false it is not.
                        if(importFlag1 || importFlag2 )
                        {
                            isMatch = true;
                        }
                    }

                    if (isMatch)
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                    // Every active task is counted, including summary tasks, which this check does
                    // not exclude.
                    totalCount += 1;
                }

            }
            catch (Exception ex)
            {
                retVal = false;
                lastError = ex.Message;
            }

            return retVal;
        }

        /// <summary>
        /// Raw match count as a float.
        /// </summary>
        public float GetScore()
        {
            return this.matchCount;
        }

        public int GetMatched()
        {
            return matchCount;
        }

        public int GetTotal()
        {
            return totalCount;
        }

        /// <summary>
        /// Returns the live list that Reset clears.
        /// </summary>
        public List<string> GetMarkedTasks()
        {
            return this.markedTasks;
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

        public bool HasInputs()
        {
            return true;
        }

        public List<CriteriaInput> GetInputs()
        {
            return inputs;
        }

        /// <summary>
        /// Null is ignored; a replacement must hold at least four entries in the constructor's
        /// order.
        /// </summary>
        public void SetInputs(List<CriteriaInput> inputs)
        {
            if (inputs != null)
                this.inputs = inputs;
        }

        /// <summary>
        /// Built anew each call, so caller edits do not change later defaults.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            ScoringStructure retScoreStruct = new ScoringStructure();
            retScoreStruct.GradeType = GradingType.BooleanGrade;
            retScoreStruct.Left = 0;
            retScoreStruct.Middle = 1;
            retScoreStruct.Right = 0;


            return retScoreStruct;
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
            get { return false; }
        }

        #endregion
    }
}
