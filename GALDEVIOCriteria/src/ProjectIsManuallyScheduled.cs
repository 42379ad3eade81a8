/*
 * Flags the project when its settings create new tasks as manually scheduled, reading only
 * ProjectInformation and ignoring the task list. The score is -1 when NewTasksCreatedAsManual is
 * true and 0 otherwise. GetMatched returns the same value, while totalCount stays at 0 and the
 * marked list stays empty.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class ProjectIsManuallyScheduled : ISPACriteria
    {
        #region data members
        private string lastError = "";
        /// <summary>
        /// Only Reset assigns this, so GetTotal always reports 0.
        /// </summary>
        private int totalCount;
        private float score;
        private List<string> markedTasks = new List<string>();
        #endregion

        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "Project is Manually Scheduled";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "This flag is set when the default option for new tasks is for them to be entered as manually scheduled.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{A4A41D49-B5EB-419B-AB5B-1215CBADC9A0}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // Always true; the calculation has no failing path.
            bool retVal = true;
            Reset();

            // Get the score
            score = projectInformation.NewTasksCreatedAsManual ? -1 : 0;

            return retVal;
        }

        public float GetScore()
        {
            return score;
        }

        public int GetMatched()
        {
            // Casts the flag score, giving -1 when new tasks default to manual and 0 otherwise;
            // there is no match counter.
            return (int)score;
        }

        public int GetTotal()
        {
            return totalCount;
        }

        public List<string> GetMarkedTasks()
        {
            // Nothing adds to this list, so it is always empty.
            return markedTasks;
        }

        public void Reset()
        {
            ResetLastError();
            // Clearing keeps the list empty, and GetMarkedTasks keeps returning this same
            // instance.
            markedTasks.Clear();
            score = 0F;
            totalCount = 0;
        }

        public string LastError()
        {
            return lastError;
        }

        private void ResetLastError()
        {
            lastError = "";
        }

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
            return new ScoringStructure { GradeType = GradingType.BooleanGrade, Left = 0, Middle = 1, Right = 0, ColorCount = 2 };
        }

        public string AdditionalInformation()
        {
            return "";
        }

        public ScoreType CriteriaScoreType()
        {
            // RawValue: the reported score is the flag value itself.
            return ScoreType.RawValue;
        }

        public string HelpFile
        {
            get { return @"ProjectManuallyScheduled.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion
    }
}
