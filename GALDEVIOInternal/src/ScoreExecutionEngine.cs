/*
 * Scores extracted project tasks against a set of criteria and grades the results as scorecard
 * colors. PerformScore is the entry point: it indexes the loaded criteria, rejects criteria that
 * list themselves or each other as prerequisites, and keeps only criteria that report items
 * reference. It then runs a prerequisite pass and a main pass, and each pass calls DoScore for
 * every project. DoScore gets each result from ScoreCriteria, which counts matches through a
 * project filter, a custom filter or a criteria plug-in. DoScore files the result in per-project
 * collections and checks prerequisite grades through GradeScore. Progress and cancellation go
 * through an optional background worker, and most failures surface through HadError and LastError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDEVIOCommon.Objects;
using GALDEVIOCommon;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.MSProject;

namespace GALDEVIOInternal
{
	/// <summary>
	/// One instance keeps the state of its last run. A PerformScore call replaces Scores and both
	/// criteria maps. The projectTaskProvider field must be set before ScoreCriteria takes the
	/// project-file branch.
	/// </summary>
	public class ScoringEngine
	{

        private List<IBelrovelTask> tasks;
        /// <summary>
        /// Each read rebuilds the list by flattening every project's tasks once inputs are set, so
        /// edits to a returned list are lost on the next read. Before PerformScore, it returns a
        /// cached empty list.
        /// </summary>
        public List<IBelrovelTask> Tasks 
        { 
            get 
            {
                if (tasks == null)
                {
                    tasks = new List<IBelrovelTask>();
                }
                if (scoringInputs != null && scoringInputs.ExtractedTasksByProject != null)
                {
                    tasks = scoringInputs.ExtractedTasksByProject.SelectMany(p => p.Value).ToList();
                }
                return tasks;
            }
        }

        private List<GALDEVIOInternal.Objects.ReportSetItem> reports;        
        public bool HadError { get; set; }
        public string LastError { get; set; }
        /// <summary>
        /// Created lazily and not recreated by PerformScore, so on a reused instance its
        /// per-project lists keep scores from earlier runs.
        /// </summary>
        public Dictionary<ExtractedTaskInformation, List<Score>> ScoresByProject
        {
            get
            {
                if (scoresByProject == null)
                {
                    scoresByProject = new Dictionary<ExtractedTaskInformation, List<Score>>();
                }
                return scoresByProject;
            }
        }
        /// <summary>
        /// Holds main-pass scores, keyed first by project and then by criteria FilterId. Scoring
        /// one criteria twice for the same project would throw on the duplicate key.
        /// </summary>
        public Dictionary<ExtractedTaskInformation, Dictionary<string, Score>> Scores { get; private set; }
        private BackgroundWorkerEx worker;

        private Dictionary<string, Criteria> criteriaDictionary;
        private SPLog log;

        private ScoringInputItems scoringInputs;
        /// <summary>
        /// Set per project just before each DoScore call. ScoreCriteria's project-file branch uses
        /// whichever provider was set last.
        /// </summary>
        private ITaskProvider projectTaskProvider;
        private Dictionary<string, Criteria> loadedCriteriaDictionary;
        /// <summary>
        /// Holds prerequisite-pass scores per project. A prerequisite shared by several criteria is
        /// computed once per project and then reused. The reused score is appended again, and
        /// lookups take the first match.
        /// </summary>
        private Dictionary<ExtractedTaskInformation, List<Score>> preCalculatedScores;
        private Dictionary<ExtractedTaskInformation, List<Score>> scoresByProject;

        public ScoringEngine()
		{
		}

        public ScoringEngine(BackgroundWorkerEx worker)
		{
			this.worker = worker;
		}

        public ScoringEngine(BackgroundWorkerEx worker, SPLog log)
        {
            this.worker = worker;
            this.log = log;
        }

        /// <summary>
        /// Returns false on a prerequisite cycle, on cancellation, or on the first failing DoScore.
        /// In those cases LastError is set and scores already filed stay in place, while later
        /// criteria and projects are not scored.
        /// </summary>
        public bool PerformScore(ScoringInputItems scoringInputs)
		{
            this.scoringInputs = scoringInputs;
		    ResetError();
            this.preCalculatedScores = new Dictionary<ExtractedTaskInformation, List<Score>>();

            UpdateWorkerProgress(0, "", "Initializing scoring...");

            reports = scoringInputs.ReportItems;
			criteriaDictionary = new Dictionary<string, Criteria>();
            loadedCriteriaDictionary = new Dictionary<string, Criteria>();
            Scores = new Dictionary<ExtractedTaskInformation, Dictionary<string, Score>>();

            //put all the loaded criterias in a dictionary so we can quickly look at them
            foreach (Criteria criteria in scoringInputs.CriteriaList)
            {
                // Add throws on a repeated FilterId, so duplicate ids in CriteriaList end the run
                // with an exception rather than a false result.
                loadedCriteriaDictionary.Add(criteria.FilterId, criteria);
            }
	
			// The check runs after the index is built but before any scoring, so a cycle stops the
			// run with nothing scored. Only LastError is set on this path.
			string error = TestForCircularDependencies(scoringInputs.CriteriaList);
			if (!string.IsNullOrEmpty(error))
			{
				LastError = error;
				return false;
			}

			// Narrows scoring to criteria that some report item references. An id with no loaded
			// criteria is skipped silently, and ContainsKey keeps each criteria once however many
			// items use it.
			foreach (var reportSetItem in reports)
			{
				foreach (var reportItem in reportSetItem.ReportItems)
				{
					foreach (var reportItemInformation in reportItem.ReportItems )
					{

                       if (!criteriaDictionary.ContainsKey(reportItemInformation.CriteriaId))
						{
                            if (loadedCriteriaDictionary.ContainsKey(reportItemInformation.CriteriaId))
                            {
                                criteriaDictionary.Add(reportItemInformation.CriteriaId, loadedCriteriaDictionary[reportItemInformation.CriteriaId]);
                            }
						}
					}
				}
			}

            // Shared by both passes and advanced once per prerequisite and once per criteria. The
            // divisor in UpdateScoringStatus is only the selected criteria count, so the reported
            // percent can pass 100. For example, two selected criteria with one prerequisite
            // report 50, 100 and 150.
            int progress = 1;
            Criteria prerequisiteCriteria;

            //calculate the prerequisites for each criteria
			foreach (var criteria in criteriaDictionary.Values.Where(p => p.PrerequisiteCriteria.Count > 0))
			{
                // Cancellation is checked once per criteria, not per project, so a pending cancel
                // takes effect only after the current criteria has covered every project.
                if (CheckForCancel())
                {
                    HadError = true;
                    LastError = "Cancelled";
                    return false;
                }

				// A prerequisite must be among the loaded criteria even if no report item uses it;
				// otherwise the indexer throws. Prerequisites are scored before any main-pass
				// criteria so that DoScore can grade them when it checks prerequisites.
				foreach (var c in criteria.PrerequisiteCriteria)
				{
                    prerequisiteCriteria = loadedCriteriaDictionary[c.FilterId];
			        UpdateScoringStatus(progress, prerequisiteCriteria);

                    foreach (var item in scoringInputs.ExtractedTasksByProject.Keys)
					{
                        // File-sourced prerequisites need the project's provider too.
                        projectTaskProvider = Objects.TaskProviderPluginManager.Instance.GetTaskProviderById(item.TaskProviderId);
                        // With prerequisitePass true, the score goes only into
                        // preCalculatedScores. It reaches Scores only if a report item also
                        // selects that prerequisite.
                        if (!DoScore(item, prerequisiteCriteria, true))
						{
                            return false;
						}
                    }
				    progress++;
				}			    
			}

            // Every selected criteria is scored anew for every project, including criteria already
            // computed as prerequisites.
            foreach (var criteria in criteriaDictionary.Values)
            {
                if (CheckForCancel())
                {
                    HadError = true;
                    LastError = "Cancelled";
                    return false;
                }
                
                UpdateScoringStatus(progress, criteria);

                foreach (var item in scoringInputs.ExtractedTasksByProject.Keys)
                {
                    projectTaskProvider = Objects.TaskProviderPluginManager.Instance.GetTaskProviderById(item.TaskProviderId);
                    if (!DoScore(item, criteria, false))
                    {
                        return false;
                    }
                }
                progress++;
            }

            UpdateWorkerProgress(100, "", "Scoring completed successfully");
            return true;
		}

 
        private void UpdateScoringStatus(int progress, Criteria criteria)
        {
            // The casts avoid integer division; for example, progress 3 of 4 criteria gives 75.
            double percent = (double)progress / (double)criteriaDictionary.Count;
            percent = percent * 100;
            UpdateWorkerProgress((int)percent, criteria.Name, "Scoring");
            // Each status update pauses the calling thread for 100 ms, which adds that delay per
            // prerequisite and per criteria.
            Thread.Sleep(100);
        }


        /// <summary>
        /// True when this project already holds a prerequisite-pass score for the criteria's
        /// FilterId. A project with no entry yet counts as false.
        /// </summary>
        private bool ContainsPrerequisiteScore(ExtractedTaskInformation extractedTaskInformation, Criteria criteria)
        {
            bool containsPrerequisite = false;
            if (preCalculatedScores.ContainsKey(extractedTaskInformation))
            {
                var scoresForProject = preCalculatedScores[extractedTaskInformation];
                containsPrerequisite = scoresForProject.Where(p => p.CriteriaId == criteria.FilterId).Count() > 0;
            }
            return containsPrerequisite;
        }

        /// <summary>
        /// Scores one criteria for one project and files the result. Returns false only when
        /// ScoreCriteria reports ErrorText, with HadError and LastError set. ProjectInfo is looked
        /// up by the project's file name, and a missing entry throws.
        /// </summary>
        private bool DoScore(ExtractedTaskInformation extractedTaskInformation, Criteria criteria, bool prerequisitePass)
        {
            string key = extractedTaskInformation.ProjectItem.FileName;
            List<IBelrovelTask> tasks = scoringInputs.ExtractedTasksByProject[extractedTaskInformation];
            ProjectInformation projectInfo = scoringInputs.ProjectInfo[key];
            List<Score> scoreList = null;
            ProjectItemData projectItemData = extractedTaskInformation.ProjectItemData;
            
            ResetError();

            // The list is created on both passes, so every scored project gets a ScoresByProject
            // entry even when only prerequisites ran.
            if (ScoresByProject.ContainsKey(extractedTaskInformation))                    
            {
                scoreList = scoresByProject[extractedTaskInformation];
            }
            else
            {
                scoreList = new List<Score>();
                ScoresByProject.Add(extractedTaskInformation, scoreList);
            }

            Score score = null;

            // The score is recomputed unless this is the prerequisite pass and the project already
            // holds that prerequisite's score.
            if (!prerequisitePass || !ContainsPrerequisiteScore(extractedTaskInformation, criteria))
            {
                score = ScoreCriteria(criteria, tasks, projectInfo, projectItemData);
                
                // Any ErrorText stops the step here, including a provider error on the
                // project-file branch, even if the rest of the score was filled.
                if (score == null || !string.IsNullOrEmpty(score.ErrorText))
                {
                    HadError = true;
                    LastError = score.ErrorText;
                    return false;
                }
                                    
            }
            else
            {
                List<Score> scoresForProject = preCalculatedScores[extractedTaskInformation];

                score = scoresForProject.Where(p => p.CriteriaId == criteria.FilterId).FirstOrDefault();
            }

            if (prerequisitePass) //we dont save the score if its just the prerequisite pass, we save the score for the prerequiste instead
            {
                List<Score> scoreListForProject = null;
                if (preCalculatedScores.ContainsKey(extractedTaskInformation))
                {
                    scoreListForProject = preCalculatedScores[extractedTaskInformation];
                }
                else
                {
                    scoreListForProject = new List<Score>();
                    preCalculatedScores.Add(extractedTaskInformation, scoreListForProject);
                }

                scoreListForProject.Add(score);
            }
            else
            {   
                scoreList.Add(score);

                if (!Scores.ContainsKey(extractedTaskInformation))
                {
                    Scores.Add(extractedTaskInformation, new Dictionary<string, Score>());
                }

                // Each prerequisite is checked against the color it names: IsEqual requires the
                // grade to match, and otherwise the grade must differ. For example, a prerequisite
                // asking for not red passes when graded yellow. The first failure sets
                // PrerequisitesSatisfied to false and stops the loop. A prerequisite with no
                // stored score is not checked, and the score is kept either way.
                foreach (var item in criteria.PrerequisiteCriteria)
                {
                    // This indexer is reached only for criteria with prerequisites, and the
                    // prerequisite pass has already run those for every project.
                    List<Score> scores = preCalculatedScores[extractedTaskInformation];
                    var prereqScore = scores.Where(p => p.CriteriaId == item.FilterId).FirstOrDefault();
                    // Looked up among all loaded criteria, as on the prerequisite pass.
                    Criteria prereqCriteria = loadedCriteriaDictionary[item.FilterId];

                    if (prereqScore != null && prereqCriteria != null)
                    {
                        ScorecardColors scorecardGrade = GradeScore(prereqCriteria, prereqScore);

                        bool satisifed = false;

                        if (item.IsEqual)
                        {
                            if (scorecardGrade == item.ScoreCardColor)
                            {
                                satisifed = true;
                            }
                        }
                        else
                        {
                            if (scorecardGrade != item.ScoreCardColor)
                            {
                                satisifed = true;
                            }
                        }

                        if (!satisifed)
                        {
                            score.PrerequisitesSatisfied = false;
                            break;
                        }
                    }
                }


                Scores[extractedTaskInformation].Add(criteria.FilterId, score);
            }

            return true;
		}

        /// <summary>
        /// Builds one Score from a project filter, a custom filter or a criteria plug-in, chosen by
        /// ScoringSource. Failures come back in ErrorText rather than as exceptions, except the
        /// duplicate-id and cast errors noted below.
        /// </summary>
        public Score ScoreCriteria(Criteria criteria, List<IBelrovelTask> tasks, ProjectInformation projectInfo, ProjectItemData projectItem)
        {
            Score score = new Score();

            if (criteria.ScoringSource == ScoringSource.ProjectFile)
            {
                // Strips any prefix up to the last '|': "Plan|42" gives "42". An id with no '|' is
                // kept whole, because LastIndexOf returns -1.
                var taskIds = tasks.Select(p => p.UniqueID.Substring(p.UniqueID.LastIndexOf('|')+1, p.UniqueID.Length - p.UniqueID.LastIndexOf('|') - 1   )).ToList();
                // ToDictionary throws on a repeated UniqueID; this is the duplicate-id error noted
                // in the summary.
                var taskDict = tasks.ToDictionary(t => t.UniqueID, t => t);

                if (!string.IsNullOrEmpty(criteria.FilterName))
                {                        
                    var isIdFormatted = false;
                    var prefixKey=projectItem.Name;
                    // The first task decides the id format for all tasks; with no tasks the ids
                    // stay bare. For "Plan|42" the prefix is "Plan".
                    if (tasks.Count > 0 && tasks[0].UniqueID.Contains("|"))
                    {
                        prefixKey = tasks[0].UniqueID.Substring(0, tasks[0].UniqueID.LastIndexOf('|'));
                        isIdFormatted = true;
                    }


                    // SetActiveProject runs only inside this branch. With an empty FilterName, the
                    // AllFilterName count below uses whichever project the provider last had.
                    projectTaskProvider.SetActiveProject(projectItem);
                    score.Matched = projectTaskProvider.CountByFilter(criteria.FilterName, taskIds);
                    // A provider error is recorded but scoring continues; DoScore then rejects the
                    // score because of its ErrorText.
                    if (projectTaskProvider.HadError)
                    {
                        score.ErrorText = projectTaskProvider.LastError;
                    }

                    score.CriteriaId = criteria.FilterId;
                    // will return both projectName + |+ task ID, and just task ID, depending which the provider finds first
                    // do a contains to find whichever isnt => projectName (ID | taskId) or (taskID)
                    var matchedTaskIDs = ProjectUtils.GetCurrentlyFilteredIDs();

                    // Provider ids are rebuilt into full keys, so 42 with prefix "Plan" becomes
                    // "Plan|42". Ids not among this project's tasks are dropped.
                    foreach(var id in matchedTaskIDs)
                    {
                        var tid = id.ToString();
                        if (isIdFormatted)
                        {
                            tid = prefixKey + "|" + id.ToString();
                        }
                        if(taskDict.ContainsKey(tid))
                        {
                            var task = taskDict[tid];
                            score.MatchedIds.Add(tid);
                            score.MatchedTasks.Add(GALDEVIOCommon.TaskInformation.FromTask(task, projectInfo.DayDuration));
                        }
                    }
                    // Total counts all tasks through the provider's all-tasks filter. Raw copies
                    // the match count before computePercent derives the percent.
                    score.Total = projectTaskProvider.CountByFilter(ProjectTaskProvider.AllTasksFilterName, taskIds);
                    score.Raw = score.Matched;
                }

                // A non-empty AllFilterName overrides that Total, and it sets Total even when
                // FilterName is empty.
                if (!string.IsNullOrEmpty(criteria.AllFilterName))
                {
                    score.Total = projectTaskProvider.CountByFilter(criteria.AllFilterName, taskIds);
                }

                score.computePercent();
            }
            else if (criteria.ScoringSource == ScoringSource.CustomGALDEVIOFilters)
            {
                // Total defaults to the full task count. For example, 10 tasks with 3 matching
                // CustomFilterID and 6 matching AllCustomFilterID give Matched 3 and Total 6.
                score.Total = tasks.Count;

                if (!string.IsNullOrEmpty(criteria.CustomFilterID))
                {
                    List<IBelrovelTask> matchedFilterTasks = GetMatchingTasksForGALDEVIOFilter(tasks, criteria.CustomFilterID);
                    score.Matched = matchedFilterTasks.Count;                    
                    // On this branch and the project-file branch, CriteriaId is set only when a
                    // match filter is named.
                    score.CriteriaId = criteria.FilterId;
                    matchedFilterTasks.ForEach(p => score.MatchedTasks.Add(GALDEVIOCommon.TaskInformation.FromTask(p, projectInfo.DayDuration)));
                    score.MatchedIds.AddRange(matchedFilterTasks.Select(p => p.UniqueID));
                }

                if (!string.IsNullOrEmpty(criteria.AllCustomFilterID))
                {
                    List<IBelrovelTask> matchedFilterTasks = GetMatchingTasksForGALDEVIOFilter(tasks, criteria.AllCustomFilterID);
                    score.Total = matchedFilterTasks.Count;
                }

                score.computePercent();
            }
            else
            {

                // Plug-ins are found by criteria.CriteriaId, not FilterId. If none is found, the
                // returned score's ErrorText stops DoScore.
                ISPACriteria scoringAlgorithm = Objects.CriteriaPluginManager.Instance.GetCriteriaById(criteria.CriteriaId);
                
                if (scoringAlgorithm == null)
                {
                    score.ErrorText = "Error loading scoring plugin.  ID: " + criteria.CriteriaId + " for criteria " + criteria.Name;
                    return score;
                }
                
                scoringAlgorithm.Reset();
                
                // The plug-in's score type and default scale are written into the Criteria object
                // itself, overwriting whatever values it held.
                criteria.ScoreType = scoringAlgorithm.CriteriaScoreType();
                                
                var defaultScoring = scoringAlgorithm.GetDefaultScoring();
                criteria.ScaleLeft = defaultScoring.ScaleLeft;
                criteria.ScaleRight = defaultScoring.ScaleRight;

                if (scoringAlgorithm.HasInputs())
                {
                    List<CriteriaInput> inputs;

                    inputs = scoringAlgorithm.GetInputs();

                    // Saved inputs are used only when their count matches what the plug-in
                    // declares; otherwise the plug-in's own inputs are fetched again. For example,
                    // a plug-in declaring 3 inputs against 2 saved ones runs with its own 3.
                    if (inputs.Count != criteria.CriteriaInputs.Count)
                    {
                        inputs = scoringAlgorithm.GetInputs();
                    }
                    else
                    {
                        inputs = criteria.CriteriaInputs;
                    }

                    scoringAlgorithm.SetInputs(inputs);
                }
                
                WriteLogLine(LogType.Info, "Calling PerformCalculation");

                // A false result returns the score with none of the values below set and no
                // ErrorText from this branch, so DoScore files it as a success.
                if (scoringAlgorithm.PerformCalculation(tasks, projectInfo))
                {
                    WriteLogLine(LogType.Info, "PerformCalculation completed successfully");

                    score.Matched = scoringAlgorithm.GetMatched();
                    score.Total = scoringAlgorithm.GetTotal();
                    // Percent and Raw both take GetScore, whereas the filter branches derive the
                    // percent with computePercent.
                    score.Percent = scoringAlgorithm.GetScore();
                    score.Raw = scoringAlgorithm.GetScore();
                    score.CriteriaId = criteria.FilterId;
                    score.MatchedIds = scoringAlgorithm.GetMarkedTasks().ToList();

                    // Every marked task must derive from BelrovelTaskBase, or the cast throws.
                    var markedTasks = tasks.Where(t => score.MatchedIds.Contains(t.UniqueID)).Cast<BelrovelTaskBase>().ToList();
                    // MatchedTasks follow the order of the task list, not the order of
                    // GetMarkedTasks.
                    foreach (var markedTask in markedTasks)
                    {
                        score.MatchedTasks.Add(GALDEVIOCommon.TaskInformation.FromTask(markedTask, projectInfo.DayDuration));
                    }

                    string additionalInformation = scoringAlgorithm.AdditionalInformation();

                    if (!string.IsNullOrEmpty(additionalInformation))
                    {
                        score.AdditionalInformation = additionalInformation;
                    }

                }
            }

            return score;

        }

        /// <summary>
        /// Grades the score's Percent against the criteria's LeftValue, MiddleValue and EndValue.
        /// Any value not matched by the cases below stays red.
        /// </summary>
        public ScorecardColors GradeScore(Criteria criteria, Score score)
        {
            ScorecardColors color = ScorecardColors.ScorecardRed;

            double scorePercent = score.Percent;

            // LeftValue is the target, MiddleValue is the green half-width, and EndValue is the
            // extra yellow band on each side. For example, 50, 10 and 5 give green from 40 to 60,
            // yellow from 35 up to 40 and from just above 60 to 65, and red elsewhere.
            if (criteria.Grading == GradingType.Ideal)
            {
                double centerLimit = criteria.LeftValue;
                double midZoneLimit = criteria.MiddleValue;
                double rangeLimit = criteria.EndValue;

                double greenLeftLimit = centerLimit - midZoneLimit;
                double greenRightLimit = centerLimit + midZoneLimit;
                double yellowLeftLimit = greenLeftLimit - rangeLimit;
                double yellowRightLimit = greenRightLimit + rangeLimit;

                if ((scorePercent >= (greenLeftLimit) && (scorePercent <= (greenRightLimit))))
                {
                    color = ScorecardColors.ScorecardGreen;
                }

                if (scorePercent > (greenRightLimit) && (scorePercent <= yellowRightLimit))
                {
                    color = ScorecardColors.ScorecardYellow;
                }

                if (scorePercent < greenLeftLimit && scorePercent >= (yellowLeftLimit))
                {
                    color = ScorecardColors.ScorecardYellow;
                }
            }
            else

            {
                // Here LeftValue and MiddleValue act as thresholds. At or below LeftValue is green
                // for LowerIsBetter and red for any other grading, below MiddleValue is yellow,
                // and the rest takes the opposite color. For example, 20 and 50 with a grading
                // other than LowerIsBetter give 15 red, 30 yellow and 50 green.
                if (scorePercent <= criteria.LeftValue)
                {
                    if (criteria.Grading == GradingType.LowerIsBetter)
                    {
                        color = ScorecardColors.ScorecardGreen;
                    }
                    else
                    {
                        color = ScorecardColors.ScorecardRed;
                    }
                }
                else if (scorePercent < criteria.MiddleValue)
                {
                    color = ScorecardColors.ScorecardYellow;
                }
                else
                {
                    if (criteria.Grading == GradingType.LowerIsBetter)
                    {
                        color = ScorecardColors.ScorecardRed;

                    }
                    else
                    {
                        color = ScorecardColors.ScorecardGreen;
                    }
                }
            }

            return color;
        }


        /// <summary>
        /// Builds a new FilterEvaluator for each call. Matches keep the order of the input list,
        /// and an empty list gives an empty result.
        /// </summary>
        private List<IBelrovelTask> GetMatchingTasksForGALDEVIOFilter(List<IBelrovelTask> tasks, string filterId)
        {
            FilterEvaluator filterEvaluator = new FilterEvaluator(filterId);

            List<IBelrovelTask> matchedTaskData = new List<IBelrovelTask>();

            foreach (var task in tasks)
            {
                if (filterEvaluator.Evaluate(task))
                {
                    matchedTaskData.Add(task);
                }
            }

            return matchedTaskData;
        }


		/// <summary>
		/// Returns an error message, or an empty string when no cycle is found. The map grows as
		/// criteria are read, so a criteria listing itself is caught at once. Two criteria listing
		/// each other are caught when the second one is read. Criteria that share a FilterId merge
		/// into one list.
		/// </summary>
		public string TestForCircularDependencies(List<Criteria> criteriaList)
		{

            Dictionary<string, List<string>> prerequisiteDict = new Dictionary<string,List<string>>();

            // build up a dictionary of the prerequisites for faster checking
            foreach (var criteria in criteriaList)
			{				
				if (criteria.PrerequisiteCriteria.Count > 0)
				{
                    List<string> prereqList = null;

                    if (!prerequisiteDict.ContainsKey(criteria.FilterId))
                    {
                        prereqList = new List<string>();
                        prerequisiteDict.Add(criteria.FilterId, prereqList);
                    }
                    else
                    {
                        prereqList = prerequisiteDict[criteria.FilterId];
                    }

                    foreach (var prereqCriteria in criteria.PrerequisiteCriteria)
                    {
                        prereqList.Add(prereqCriteria.FilterId);
                        if (prerequisiteDict.ContainsKey(prereqCriteria.FilterId))
                        {
                            foreach (var item in prerequisiteDict[prereqCriteria.FilterId])
                            {
                                if (item == criteria.FilterId)
                                {
                                    return "Criteria " + criteria.Name + " has pre-requisites that depend on this criteria.  The criteria name: " + criteriaList.First(p => p.FilterId == item).Name + " is referenced.";
                                }
                            }
                        }
                    }
				}
			}

            return "";
        }

        /// <summary>
        /// Does nothing when there is no worker. The ScoringProgress object travels as the user
        /// state of ReportProgress.
        /// </summary>
        public void UpdateWorkerProgress(int percent, string taskName, string statusText ) 
        {
            if (worker != null)
            {
                ScoringProgress progress = new ScoringProgress();
                progress.TaskName = taskName;
                progress.StatusText = statusText;

                worker.ReportProgress(percent, progress);
            }
        
        }

        /// <summary>
        /// Cancellation is possible only through a worker; without one, this always returns false.
        /// </summary>
        private bool CheckForCancel()
        {
            bool cancel = false;
            if (worker != null && worker.CancellationPending)
            {
                cancel = true;
            }
            return cancel;
        }

        /// <summary>
        /// DoScore calls this for every criteria and project, so HadError and LastError reflect
        /// only the latest step.
        /// </summary>
        private void ResetError() 
        {
            HadError = false;
            LastError = "";
        }

        private void WriteLogLine(LogType logType, string text)
        {
            if (log != null)
            {
                log.WriteLogLine(logType, text);
            }
        }

    }

    /// <summary>
    /// Carries the user state that UpdateWorkerProgress sends with each report: the name of the
    /// criteria being scored (empty at the start and end) and a status line.
    /// </summary>
    public class ScoringProgress
    {
        public string TaskName { get; set; }
        public string StatusText { get; set; }        
    }
    }
