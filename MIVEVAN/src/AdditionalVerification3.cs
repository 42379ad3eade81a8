/*
 * Counts active tasks whose name contains any character from a fixed set of punctuation and
 * whitespace, and records their unique IDs. The check needs no configured fields, so the input
 * methods report none. PerformCalculation resets the instance and then walks the task list once.
 * Counts and marked IDs are read back through the getters after a run.
 */
namespace MIVEVAN
{
    using System;
    using System.Collections.Generic;
    using GALDEVIOCommon;
    using System.Windows.Forms;

    public class AdditionalVerification3 : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();


        #region ISSPACriteria Members

        public string CriteriaName()
        {
            return "MPM - Illegal Characters in Task Name";
        }

        public string Author()
        {
            return Globals.Author;
        }

        public string Description()
        {
            return "Use of special character in the Name field (, ; / \\ {tab}).  Review these errors and replace the special character appropriately. Dashes are an acceptable alterative for these special characters.";
        }

        public string Version()
        {
            return Globals.Version;
        }

        public string id()
        {
            return "{A26CC7B4-DFA8-4bd7-8E32-D5743ED4B57C}";
        }

        public string LastError()
        {
            return this.lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            //success if the criteria was able to be performed
            bool retVal = true;

            //reset 
            this.Reset();

            try
            {
                foreach (IBelrovelTask task in tasks)
                {
                    if (!task.IsNullOrInactive())
                    {
                        // The set is comma, semicolon, forward slash, backslash, tab, single quote
                        // and double quote; one occurrence of any of them is enough to mark the
                        // task.
                        char[] invalidChars = new char[] { ',', ';', '/', '\\', '\t', '\'', '"' };
            
                        // IndexOfAny returns -1 when no listed character occurs. For example,
                        // "Design-Review" passes and "Design/Review" is marked. A null name
                        // throws, and the catch below reports it.
                        if (task.Name.IndexOfAny(invalidChars) != -1)
                        {
                            matchCount++;
                            markedTasks.Add(task.UniqueID);
                        }

                        //keep track of total tasks processed
                        totalCount++;
                    }
                }
            }
            catch (Exception exception)
            {
                // On failure the message is stored and the method returns false; counts already
                // made for earlier tasks are kept.
                lastError = exception.Message;
                retVal = false;
            }

            return retVal;
        }

        // Grades the objectives results of the Performance Review based on the number of error tasks.
        public float GetScore()
        {

            // The score is the match count as a float; for example, 2 marked names give 2.0.
            return matchCount;
        }

        // Get # of matched tasks.     
        public int GetMatched()
        {
            return matchCount;

        }//end get matched

        // Get # of tasks processsed.
        public int GetTotal()
        {
            return totalCount;
        }

        public List<string> GetMarkedTasks()
        {
            // Returns the live list, which Reset clears in place at the start of each run.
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

        /// <summary>
        /// This rule takes no inputs: GetInputs returns null and SetInputs ignores its argument.
        /// </summary>
        public bool HasInputs()
        {
            return false;
        }

        public List<CriteriaInput> GetInputs()
        {
            return null;
        }

        public void SetInputs(List<CriteriaInput> inputs)
        {
        }


        public ScoringStructure GetDefaultScoring()
        {
            // A new structure is built on each call, so callers can alter it freely.
            ScoringStructure ss = new ScoringStructure();
            ss.GradeType = GradingType.BooleanGrade;
            ss.Left = 0.0;
            ss.Middle = 1.0;
            ss.Right = 0.0;
            return ss;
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

        #endregion
    }
}
