/*
 * Flags tasks whose EV method text is exactly 50/50 but whose EV percent complete is anything
 * other than 0, 50 or 100. PerformCalculation resolves the configured inputs to field definitions,
 * clears earlier results through Reset, then reads each active task's values from the project's
 * TaskProvider and tallies matches and totals. GetMatched, GetTotal, GetScore and GetMarkedTasks
 * report that state, which stays until the next run resets it.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace MIVEVAN
{
    public class EVPctComplete6 : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        /// <summary>
        /// UniqueIDs of matched tasks, in task order; the same list instance is cleared and
        /// refilled on each run.
        /// </summary>
        private List<string> markedTasks = new List<string>();
        private List<CriteriaInput> inputs = new List<CriteriaInput>();

        #region Constructor
        public EVPctComplete6()
        {
            // Order matters: PerformCalculation takes index 0 as percent complete, 1 as EV method
            // and 2 as element type.
            inputs.Add(new CriteriaInput("EV Percent Complete Field", CriteriaInputType.Field, CriteriaFieldType.EVPctComplete_Value));
            inputs.Add(new CriteriaInput("EV Method Field", CriteriaInputType.Field, CriteriaFieldType.EVMethod_Text));
            inputs.Add(new CriteriaInput("Element Type Field", CriteriaInputType.Field, CriteriaFieldType.ElementType_Text));
        }
        #endregion


        #region Overrides

        public string CriteriaName()
        {
            return "MPM - EV Method = 50/50, EV Percent Complete Not 0, 50 or 100";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Review the task and correct the EV Pct Complete based on the Actual Start and Actual Finish status for the task.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{8F0D4F66-2FF2-47c8-A5F3-04829FD476EA}";
        }

        public string LastError()
        {
            return lastError;
        }

        /// <summary>
        /// Returns true when every active task was read and checked. Returns false with lastError
        /// set when a field value is null or a read or conversion throws, and keeps the counts and
        /// marks made before the failing task.
        /// </summary>
        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            CriteriaFieldDefinition evPctCompleteField;
            CriteriaFieldDefinition evMethodField;
            CriteriaFieldDefinition elementTypeField;
            bool retVal = true;
            string evString;
            string elementType;
            double evPctComp;

            // Field definitions are resolved before the try block, so an input list shorter than
            // three entries throws out of this method instead of returning false.
            evPctCompleteField  = CriteriaUtils.GetFieldDefinition(inputs[0]);
            evMethodField  = CriteriaUtils.GetFieldDefinition(inputs[1]);
            elementTypeField  = CriteriaUtils.GetFieldDefinition(inputs[2]);


            Reset();
            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    // Skipped tasks add to neither the match count nor the total.
                    if (task.IsNullOrInactive()) continue;
                    
                    evString = "";
                    elementType = "";
                    evPctComp = 0;

                    object valueObj =projectInformation.TaskProvider.GetFieldValue(evMethodField, task);
                    if(valueObj == null)
                    { lastError = "Error obtaining value from Project for EV Method field.  Task name: " + task.Name; return false;}
                    else 
                      evString = Convert.ToString(valueObj);

                    valueObj =projectInformation.TaskProvider.GetFieldValue(evPctCompleteField,task);
                    if(valueObj == null)
                    { lastError = "Error obtaining value from Project for EV Percent Complete field.  Task name: " + task.Name; return false;}
                    else 
                     evPctComp = Convert.ToDouble(valueObj);


                    // A null element type aborts the run just as the other two fields do.
                    valueObj =projectInformation.TaskProvider.GetFieldValue(elementTypeField,task);
                    if(valueObj == null)
                    { lastError = "Error obtaining value from Project for Element Type field.  Task name: " + task.Name; return false;}
                    else 
                      elementType = Convert.ToString(valueObj);


                    // The method match is exact and case-sensitive, and the percent test uses
                    // exact double equality. With method 50/50, a value of 25 or 49.5 is a match,
                    // while 50 or 100 is not; a method spelled any other way never matches.
                    if(evString == "50/50" && (evPctComp != 0 && evPctComp != 50 && evPctComp != 100 )) 
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                    // Every active task is counted, matched or not, so total minus matched gives
                    // the tasks that passed.
                    totalCount += 1;
                }

            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// The score is the raw match count, as in the sibling rules.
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
        /// Returns the live list, not a copy.
        /// </summary>
        public List<string> GetMarkedTasks()
        {
            return this.markedTasks;
        }

        /// <summary>
        /// Clearing markedTasks in place also empties any list a caller got earlier from
        /// GetMarkedTasks.
        /// </summary>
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
        /// A null list is ignored; otherwise the caller's list is used by reference and must keep
        /// the constructor's three-entry order.
        /// </summary>
        public void SetInputs(List<CriteriaInput> inputs)
        {
            if (inputs != null)
                this.inputs = inputs;
        }

        /// <summary>
        /// A new structure is built on each call, so callers may change it without affecting later
        /// defaults.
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
