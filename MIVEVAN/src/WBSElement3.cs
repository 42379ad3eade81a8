/*
 * Flags tasks whose WBS element text is na or n/a in any letter case while the EV method text is
 * anything other than exactly NA. PerformCalculation resolves the two positional inputs, resets
 * earlier results, reads both fields for each active task from the project's TaskProvider and
 * records matches by UniqueID. The getters report these results until the next run.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class WBSElement3 : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        /// <summary>
        /// UniqueIDs of matched tasks in task order; the same instance is cleared on each run.
        /// </summary>
        private List<string> markedTasks = new List<string>();
        private List<CriteriaInput> inputs = new List<CriteriaInput>();


        #region Constructor
        public WBSElement3()
        {
            // PerformCalculation reads index 0 as EV method and index 1 as WBS element.
            inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.EVMethod_Text));
            inputs.Add(new CriteriaInput("WBS Element Field", CriteriaInputType.Field, CriteriaFieldType.WBSElement_Text));
        }
        #endregion


        #region Overrides

        public string CriteriaName()
        {
            return "MPM - No MPM WBS Element But EV Method Assigned";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Determine if the WBS Element is incorrect of if the EVM should be set to NA.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{13D53A82-25C9-4dbf-B1AC-666FC79B6B3C}";
        }

        public string LastError()
        {
            return lastError;
        }

        /// <summary>
        /// Returns false with lastError set when either field is null for a task or when a read
        /// throws; counts from earlier tasks remain.
        /// </summary>
        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            CriteriaFieldDefinition evMethodField;
            CriteriaFieldDefinition wbsElementField;
            bool isMatch;
            bool retVal = true;
            string evString, wbsString;

            // Resolved before the try, so fewer than two inputs throws out of the method.
            evMethodField  = CriteriaUtils.GetFieldDefinition(inputs[0]);
            wbsElementField  = CriteriaUtils.GetFieldDefinition(inputs[1]);

            Reset();
            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    // Skipped tasks count toward neither matches nor the total.
                    if (task.IsNullOrInactive()) continue;

                    // Cleared per task, so one task's match never carries to the next.
                    isMatch = false;
                    evString = "";
                    wbsString = "";
                    object valueObj = projectInformation.TaskProvider.GetFieldValue(evMethodField,task);
                    if(valueObj == null)
                    { lastError = "Error obtaining value from Project for EV Method field.  Task name: " + task.Name; return false;}
                    else
                        evString = Convert.ToString(valueObj);
          
                    valueObj = projectInformation.TaskProvider.GetFieldValue(wbsElementField,task);
                    if(valueObj == null)
                    { lastError = "Error obtaining value from Project for WBS Method field.  Task name: " + task.Name; return false;}
                    else
                        wbsString = Convert.ToString(valueObj);
                   
                    // The WBS test ignores case but requires the whole text to be na or n/a.
                    if (wbsString.ToLower() == "na" || wbsString.ToLower() == "n/a") 
                    { 
                        // The EV test is exact and case-sensitive. With WBS n/a, an EV method of
                        // 50/50, an empty string, na or N/A is a match; only NA passes.
                        if(evString != "NA" )
                        {
                            isMatch = true;
                        }
                    }

                    if (isMatch)
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                    // Summary tasks are not excluded here, so they can match and are counted.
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
        /// Live list, cleared in place by the next Reset.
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
        /// Null is ignored; a replacement must keep EV method at index 0 and WBS element at index
        /// 1.
        /// </summary>
        public void SetInputs(List<CriteriaInput> inputs)
        {
            if (inputs != null)
                this.inputs = inputs;
        }

        /// <summary>
        /// Graded pass or fail, like the other rules shown.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            // A fresh instance per call, so a caller may alter it without changing later defaults.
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
