/*
 * Scores a list of schedule tasks against five rules: long incomplete tasks, incomplete tasks
 * whose duration meets a chosen comparison, manually entered tasks, tasks whose actual finish
 * comes before their actual start, and tasks picked by start or finish state. Four of the five
 * classes implement ISPACriteria. In each of those four, PerformCalculation calls Reset, walks the
 * tasks, skips any that TaskExtensions.IsNullOrInactive rejects, counts matches, stores each
 * matched UniqueID in markedTasks and sets score. The getters only read what the last calculation
 * left, so they belong after PerformCalculation. Classes with inputs read them by list position,
 * so any list given to SetInputs must keep the order their constructor builds.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    #region Duration20Days

    /// <summary>
    /// A rule with no inputs: the 20-day limit and the greater-than comparison are fixed here,
    /// while DurationTasks reads both from its inputs.
    /// </summary>
    public class Duration20Days : ISPACriteria
    {
        /// <summary>
        /// Only ResetLastError writes this field in this class, so LastError returns an empty
        /// string after any run.
        /// </summary>
        private string lastError = "";
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        /// <summary>
        /// Holds UniqueIDs of matched tasks in input order, one entry per match, so a task listed
        /// twice in the input is recorded twice. GetMarkedTasks hands out this same list object, so
        /// a later Reset or PerformCalculation empties what a caller holds.
        /// </summary>
        private List<string> markedTasks = new List<string>();

        public string CriteriaName()
        { return "Duration > 20 Days"; }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            string desc = "Task durations should generally be between 5 and 20 working days.\r\n\r\n";
            desc+="Too much detail can make the schedule unreadable, unmaintainable, and ultimately unusable as a management tool. Too little detail can make the schedule little more than window dressing. Sufficient detail must exist to clearly identify all the key deliverables and must contain enough information to know what state the project is in at any given point in time.\r\n\r\n";
            desc+="Industry consensus is that near term tasks should be a week to a month in length. When less than a week, you will spend more time maintaining and updating the schedule than is practical. When more than a month, you will not be able to get an accurate estimate of progress and forecasted completion dates.\r\n\r\n";
            desc+="Calculation is incomplete tasks with a duration of greater than 20 days as a percentage of incomplete effort tasks.";
            return desc;
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{5C42D6CE-7539-42c1-BE17-E34C45497130}";
        }

        /// <summary>
        /// The score is matched tasks as a percentage of incomplete effort tasks. The match test
        /// and the total test are separate, so a task can be matched without counting toward the
        /// total. The ok flag is never changed, so the method returns true unless a call inside it
        /// throws.
        /// </summary>
        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool ok = true;

            CriteriaUtils cu = new CriteriaUtils();
            // Reset runs before the loop so that counts and marked IDs from an earlier run do not
            // carry over into this one.
            Reset();

            foreach (IBelrovelTask task in tasks)
            {
                if (!TaskExtensions.IsNullOrInactive(task))
                {
                    // Computed once and reused by both the match test and the total test below.
                    bool complete=cu.IsCompleteTask(task);

                    // A match needs all four conditions: longer than 20 days as measured with the
                    // project's DayDuration, not a milestone, not a summary and not complete.
                    // Because && short-circuits, the milestone, summary and completion checks only
                    // run for tasks that pass the duration test.
                    if (cu.DurationEvaluation(task, DurationUnits.Days, DurationEvaluator.GreaterThan, 20, projectInformation.DayDuration) &&
						(!cu.IsMilestoneTask(task)) && (!task.Summary) && (!complete))
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                    // The denominator counts incomplete tasks that CriteriaUtils.IsEffortTask
                    // accepts for the same DayDuration.
                    if (cu.IsEffortTask(task, projectInformation.DayDuration) && (!complete))
                    { totalCount++; }
                }
            }

            // With no incomplete effort tasks the score stays at the 0 set by Reset, which avoids
            // a division by zero. Example: 3 matches among 12 incomplete effort tasks gives 3 / 12
            // * 100 = 25.
            if (totalCount > 0)
                score = (float)matchCount / (float)totalCount * 100f;

            return ok;
        }

        public float GetScore()
        {
            return score;
        }

        public int GetMatched()
        {
            return matchCount;
        }

        public int GetTotal()
        {
            return totalCount;
        }

        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        /// <summary>
        /// Returns the object to its starting state. markedTasks is cleared in place rather than
        /// replaced, so any list reference obtained from GetMarkedTasks is emptied too.
        /// </summary>
        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0f;
            matchCount = 0;
            totalCount = 0;
        }

        public string LastError()
        {
 	        return lastError;
        }

        private void ResetLastError()
        {
            this.lastError = "";
        }

        /// <summary>
        /// With no inputs, GetInputs returns null and SetInputs ignores its argument, so a caller
        /// should check HasInputs before it iterates GetInputs.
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
            return;
        }

        /// <summary>
        /// The thresholds 5 and 10 are compared against the percentage that GetScore returns.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure
            {
                GradeType = GradingType.LowerIsBetter,
                Left = 5.0,
                Middle = 10.0,
                Right = 0.0
            };
        }

        public string AdditionalInformation()
        {
            return "";
        }

        public ScoreType CriteriaScoreType()
        {
            return ScoreType.Percentage;
        }

        public string HelpFile
        {
            get { return "DurationTooLong.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }
    }

    #endregion


    #region Duration General

    /// <summary>
    /// The configurable form of Duration20Days. The day count and the comparison come from inputs,
    /// and the duration test runs before the milestone, summary and completion checks.
    /// </summary>
    public class DurationTasks : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Position matters here: index 0 is the day count and index 1 the comparison operator, and
        /// PerformCalculation reads them by index.
        /// </summary>
        private List<CriteriaInput> inputs;


        /// <summary>
        /// The default inputs reproduce Duration20Days, greater than 20 days.
        /// </summary>
        public DurationTasks()
        {
            inputs = new List<CriteriaInput>();
            inputs.Add(new CriteriaInput("Days", CriteriaInputType.Integer, 20));
			inputs.Add(new CriteriaInput("Comparison", CriteriaInputType.Operator, CriteriaOperatorType.GreaterThan));
        }

        public string CriteriaName()
        { return "Duration Tasks"; }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "Incomplete Tasks with a duration that meets the specified inputs as a percentage of incomplete effort tasks";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{18824EA7-67BE-4894-8419-DE20FE4C5454}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool ok = true;

            Reset();
            // Reset has already cleared the previous results, so a failure here leaves the object
            // empty. The day count goes through ToString and a base-10 Convert.ToInt32, so a boxed
            // int and a numeric string both work, while any other text throws FormatException
            // before any task is examined. The operator is unboxed with a direct cast, which
            // throws InvalidCastException if InputValue holds a string.
            int duration_input = Convert.ToInt32(inputs[0].InputValue.ToString(), 10);
			CriteriaOperatorType duration_comparison = (CriteriaOperatorType)inputs[1].InputValue; 

            CriteriaUtils cu = new CriteriaUtils();

            foreach (IBelrovelTask task in tasks)
            {
                if (!TaskExtensions.IsNullOrInactive(task))
                {
                    bool complete = cu.IsCompleteTask(task);

                    // The duration test uses the same DayDuration as the effort test below, so
                    // both measure days the same way.
                    if (cu.DurationEvaluation(task, DurationUnits.Days, duration_comparison, duration_input, projectInformation.DayDuration))
                    {
                        bool summary = task.Summary;
                        bool milestone = cu.IsMilestoneTask(task);

                        // Only non-milestone, non-summary, incomplete tasks are matched, as in
                        // Duration20Days.
                        if ((!milestone) && (!summary) && (!complete))
                        {
                            matchCount++;
                            markedTasks.Add(task.UniqueID);
                        }
                    }

                    // The denominator counts incomplete effort tasks, whatever inputs are chosen.
                    if (cu.IsEffortTask(task, projectInformation.DayDuration) && (!complete))
                    { totalCount++; }
                }
            }

            // With no incomplete effort tasks the score stays 0. Example: 6 matches among 24 gives
            // 25.
            if (totalCount > 0)
                score = (float)matchCount / (float)totalCount * 100f;

            return ok;
        }

        public float GetScore()
        {
            return score;
        }

        public int GetMatched()
        {
            return matchCount;
        }

        public int GetTotal()
        {
            return totalCount;
        }

        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0f;
            matchCount = 0;
            totalCount = 0;
        }

        public string LastError()
        {
 	        return lastError;
        }

        private void ResetLastError()
        {
            this.lastError = "";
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
        /// A null argument is ignored and the current list is kept. Otherwise the caller's list
        /// object itself is stored, so later changes to it affect the next calculation, and it must
        /// keep the layout of days at index 0 and operator at index 1.
        /// </summary>
        public void SetInputs(List<CriteriaInput> inputs)
        {
            if (inputs != null)
                this.inputs = inputs;
        }

        /// <summary>
        /// These thresholds, 25 and 35, are looser than the 5 and 10 used by Duration20Days.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure
            {
                GradeType = GradingType.LowerIsBetter,
                Left = 25.0,
                Middle = 35.0,
                Right = 0.0
            };
        }

        public string AdditionalInformation()
        {
            return "";
        }


        public ScoreType CriteriaScoreType()
        {
            return ScoreType.Percentage;
        }

        public string HelpFile
        {
            get { return "DurationGeneral.html"; }
        }

        /// <summary>
        /// This is the only class in this file whose IsGeneric returns true.
        /// </summary>
        public bool IsGeneric
        {
            get { return true; }
        }
    }

    #endregion

    #region ManualCount

    /// <summary>
    /// Counts active tasks whose Manual flag is set. The result is a raw count, not a percentage,
    /// and no separate denominator is kept.
    /// </summary>
    public class ManualTaskCount : ISPACriteria
    {
        private int matchCount = 0;
        private float score = 0;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();

        public string CriteriaName()
        { return "Manual Task Count"; }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "A count of the number of tasks entered manually into the schedule.  Tasks can be entered manually in Project 2010+.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{0FB3B32F-E6B3-4847-916C-C81D78A92F65}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool ok = true;
            Reset();

            foreach (IBelrovelTask task in tasks)
            {
                // Null or inactive tasks are rejected before Manual is read.
                if ((!TaskExtensions.IsNullOrInactive(task)) && task.Manual)
                {
                    matchCount++;
                    markedTasks.Add(task.UniqueID);
                }
            }

            // The score is the count itself, so 4 manual tasks give 4.0.
            score = (float)matchCount;
            return ok;
        }

        public float GetScore()
        {
            return score;
        }

        public int GetMatched()
        {
            return matchCount;
        }

        /// <summary>
        /// Returns the match count because no separate total exists, so the matched and total
        /// figures are equal for this rule.
        /// </summary>
        public int GetTotal()
        {
            return matchCount;
        }

        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0f;
            matchCount = 0;
        }

        public string LastError()
        {
 	        return lastError;
        }

        private void ResetLastError()
        {
            this.lastError = "";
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
            return;
        }

        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure
            {
                GradeType = GradingType.BooleanGrade,
                Left = 0.0,
                Middle = 0.0,
                Right = 0.0
            };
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
            get { return "ManualTasks.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }
    }

    #endregion

    #region Actual Finish Before Start

    /// <summary>
    /// Flags tasks for which CriteriaUtils.IsActualFinishBeforeStart holds, counted against all
    /// effort tasks, complete or not.
    /// </summary>
    public class FinishBeforeStartTasks : ISPACriteria
    {
        private string lastError = "";
        private int matchCount = 0;
        private int totalCount = 0;
        private float score = 0;
        private List<string> markedTasks = new List<string>();

        public string CriteriaName()
        { return "Actual Finish Before Actual Start"; }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "An actual finish date should never be before an actual start date.\r\n\r\nCalculation is tasks with actual finish dates before the actual start dates as a percentage of effort tasks.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{412F29BA-5A84-48e0-8717-0EBD2BECE04F}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            bool ok = true;

            CriteriaUtils cu = new CriteriaUtils();
            Reset();
            
            foreach (IBelrovelTask task in tasks)
            {
                if (!TaskExtensions.IsNullOrInactive(task))
                {
                    // The match test does not require an effort task, so a matched task need not
                    // be part of the total.
                    if (cu.IsActualFinishBeforeStart(task))
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }

                    // No completion check is applied here, so completed effort tasks count toward
                    // the total as well, unlike in the duration rules.
                    if (cu.IsEffortTask(task, projectInformation.DayDuration))
                    { totalCount++; }
                }
            }

            // Example: 2 matches among 50 effort tasks gives 2 / 50 * 100 = 4. With no effort
            // tasks the score stays 0.
            if (totalCount > 0)
                score = (float)matchCount / (float)totalCount * 100f;

            return ok;
        }

        public float GetScore()
        {
            // This returns the percentage computed in PerformCalculation.
            return score;
        }

        public int GetMatched()
        {
            return matchCount;
        }

        public int GetTotal()
        {
            return totalCount;
        }

        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0f;
            matchCount = 0;
            totalCount = 0;
        }

        public string LastError()
        {
 	        return lastError;
        }

        private void ResetLastError()
        {
            this.lastError = "";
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
            return;
        }

        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure
            {
                GradeType = GradingType.BooleanGrade,
                Left = 0.0,
                Middle = 1.0,
                Right = 0.0
            };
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
            get { return "ActualFinishBeforeActualStart.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }
    }

    #endregion

    #region Task Start Finish State

    /// <summary>
    /// Selects tasks by actual start or finish state, or by the days left until a start that has
    /// not happened or a finish that has not happened. PerformCalculation takes only the task list
    /// and does not call Reset, so counts and markedTasks build up across calls until Reset is
    /// called. totalCount counts every active task.
    /// </summary>
    public class TaskStartFinishedState
    {
        private float score = 0;
        private int matchCount = 0;
        private int totalCount = 0;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Eight entries read by position: 0 Started, 1 Finished, 2 Starts, 3 start operator, 4
        /// start days, 5 Finishes, 6 finish operator, 7 finish days. The names Within and Days each
        /// appear twice, so only the position tells the two entries apart.
        /// </summary>
        private List<CriteriaInput> inputs;
        private string additionalInformation = "";

        /// <summary>
        /// The defaults select only the Starts option, with EqualTo and 0 days for both date
        /// comparisons.
        /// </summary>
        public TaskStartFinishedState()
        {
            inputs = new List<CriteriaInput>();
            inputs.Add(new CriteriaInput("Started", CriteriaInputType.Boolean, false));
            inputs.Add(new CriteriaInput("Finished", CriteriaInputType.Boolean, false));
            inputs.Add(new CriteriaInput("Starts", CriteriaInputType.Boolean, true));
            inputs.Add(new CriteriaInput("Within", CriteriaInputType.Operator, CriteriaOperatorType.EqualTo));
            inputs.Add(new CriteriaInput("Days", CriteriaInputType.Integer, 0));
            inputs.Add(new CriteriaInput("Finishes", CriteriaInputType.Boolean, false));
            inputs.Add(new CriteriaInput("Within", CriteriaInputType.Operator, CriteriaOperatorType.EqualTo));
            inputs.Add(new CriteriaInput("Days", CriteriaInputType.Integer, 0));
        }

        public string CriteriaName()
        { return "Task Start Finished State"; }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "Represents tasks that have started or finished (based on inputs) or are starting or finishing within the number of days specified.";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{03A1384F-98B4-4cfc-BC28-839A4C97FC29}";
        }

        public string LastError()
        {
            return lastError;
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks)
        {
            // Each flag goes through ToString and Convert.ToBoolean, which accepts True or False
            // in any letter case and throws FormatException for anything else. The day counts
            // parse as base-10 integers. The start days come from index 4 and the start operator
            // from index 3, and the finish values follow the same pattern at 7 and 6.
            bool isstarted = Convert.ToBoolean(inputs[0].InputValue.ToString());
            bool isfinished = Convert.ToBoolean(inputs[1].InputValue.ToString());
            bool isstarting = Convert.ToBoolean(inputs[2].InputValue.ToString());
            int startdays = Convert.ToInt32(inputs[4].InputValue.ToString(), 10);
            CriteriaOperatorType startoperator = (CriteriaOperatorType)inputs[3].InputValue;
            bool isfinishing = Convert.ToBoolean(inputs[5].InputValue.ToString());
            int finishdays = Convert.ToInt32(inputs[7].InputValue.ToString(), 10);
            CriteriaOperatorType finishoperator = (CriteriaOperatorType)inputs[6].InputValue;

            foreach (IBelrovelTask task in tasks)
            {
                bool match = false;

                if (!TaskExtensions.IsNullOrInactive(task))
                {
                    // DateTime.MinValue stands for "no actual date". Any selected option is
                    // enough to match, and each task is counted at most once. A task starts or
                    // finishes within the days when its days from today to its unstarted start or
                    // unfinished finish meet the option's comparison.
                    if (isstarted)
                    {
                        if (task.ActualStart != DateTime.MinValue)
                            match = true;
                    }
                    if (isfinished)
                    {
                        if (task.ActualFinish != DateTime.MinValue)
                            match = true;
                    }
                    // Start.Date minus DateTime.Today puts local midnight on both sides, so
                    // TotalDays is a whole number and the time of day does not matter. A start
                    // three days ahead gives 3, and one yesterday gives -1.
                    if (isstarting && task.ActualStart == DateTime.MinValue && CriteriaUtils.Compare((task.Start.Date - DateTime.Today).TotalDays, startoperator, startdays))
                        match = true;
                    if (isfinishing && task.ActualFinish == DateTime.MinValue && CriteriaUtils.Compare((task.Finish.Date - DateTime.Today).TotalDays, finishoperator, finishdays))
                        match = true;

                    if (match)
                    {
                        matchCount++;
                        markedTasks.Add(task.UniqueID);
                    }
                    // Incremented for every active task whether or not it matched, so the total is
                    // the number of active tasks seen.
                    totalCount++;
                }
            }
            // Returns true in every case that does not throw, and lastError stays empty.
            return true;
            
        }

        public float GetScore()
        {
            return score;
        }

        public int GetMatched()
        {
            return matchCount;
        }

        public int GetTotal()
        {
            return totalCount;
        }

        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0f;
            matchCount = 0;
            totalCount = 0;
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
        /// A replacement list must keep all eight entries, because a shorter list makes
        /// PerformCalculation throw ArgumentOutOfRangeException at the first missing index.
        /// </summary>
        public void SetInputs(List<CriteriaInput> inputs)
        {
            if (inputs != null)
                this.inputs = inputs;
        }

        public ScoringStructure GetDefaultScoring()
        {
            return new ScoringStructure
            {
                GradeType = GradingType.LowerIsBetter,
                Left = 25.0,
                Middle = 35.0,
                Right = 0.0
            };
        }

        public string AdditionalInformation()
        {
            return "";
        }

        public ScoreType CriteriaScoreType()
        {
            return ScoreType.TaskCount;
        }


        private void ResetLastError()
        {
            this.lastError = "";
        }
    }
    #endregion
}
