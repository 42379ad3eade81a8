/*
 * Runs a schedule-quality assessment in the style of the DCMA 14-point checks over one project's
 * tasks and keeps every result in fields for later reading. calculate() clears the result sets and
 * loads project information and tasks through a TaskAbstracter. It then walks the tasks once,
 * sorting each into dictionaries keyed by UniqueID and bumping link and constraint counters. After
 * the walk it turns those counts into percentages and BEI ratios and, when enabled, drives
 * Microsoft Project to add, measure and delete a temporary task to derive CPLI. The public counts,
 * dictionaries and scores reflect the last call to calculate(); most score getters fall back to 0
 * when IsANumber is false for the stored value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using GALDEVIOCommon;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;
using Microsoft.Office.Interop.MSProject;
using MSProject = Microsoft.Office.Interop.MSProject;
using GALDEVIOCommon.Objects;
using System.Text.RegularExpressions;

namespace GALDEVIO.Tools.dcma
{
    /// <summary>
    /// Holds one assessment run at a time: each call to calculate() clears and refills the same
    /// dictionaries and resets the link and constraint counters, so a new run replaces the results
    /// of the previous one rather than adding to them.
    /// </summary>
    public class DCMAToolOld
    {
        /// <summary>
        /// Human-readable findings for the report; entries embed &lt;p&gt; as a paragraph break, so
        /// they carry HTML markup.
        /// </summary>
        List<String> messages;
        /// <summary>
        /// Analyzed tasks only: not a summary, not LOE, and with a positive baseline duration. The
        /// checks that are measured against all analyzed tasks use its count.
        /// </summary>
        Dictionary<String, IBelrovelTask> totalTasks;
        Dictionary<String, IBelrovelTask> completeTasks;
        Dictionary<String, IBelrovelTask> incompleteTasks;
        /// <summary>
        /// Analyzed tasks that have both baseline dates and a baseline finish on or before the
        /// status date; this is the denominator of the missed-task score and of the traditional
        /// BEI.
        /// </summary>
        Dictionary<String, IBelrovelTask> baselinedAsCompleteTasks;
        /// <summary>
        /// Incomplete analyzed tasks lacking a predecessor or a successor; an empty side is enough
        /// to land here.
        /// </summary>
        Dictionary<String, IBelrovelTask> missingLogicTasks;
        /// <summary>
        /// Incomplete analyzed tasks whose predecessor text contains at least one '-' offset.
        /// </summary>
        Dictionary<String, IBelrovelTask> haveLeadTasks;
        Dictionary<String, IBelrovelTask> haveLagTasks;
        Dictionary<String, IBelrovelTask> relTypeTasks;
        Dictionary<string, IBelrovelTask> hardConstraintTasks;
        Dictionary<string, IBelrovelTask> highFloatTasks;
        Dictionary<string, IBelrovelTask> negativeFloatTasks;
        Dictionary<string, IBelrovelTask> highDurationTasks;
        Dictionary<string, IBelrovelTask> invalidForecastDatesTasks;
        Dictionary<string, IBelrovelTask> invalidActualDatesTasks;
        Dictionary<string, IBelrovelTask> noAssignedResourcesTasks;
        /// <summary>
        /// Analyzed tasks baselined as complete whose finish variance is at least a tenth of a
        /// working day.
        /// </summary>
        Dictionary<string, IBelrovelTask> missedTasks;
        /// <summary>
        /// Every non-subproject task lacking a baseline start or a baseline finish, summary and LOE
        /// tasks included.
        /// </summary>
        Dictionary<String, IBelrovelTask> missingBaselineTasks;

        /// <summary>
        /// Tasks baselined as complete that have no actual finish on or before the status date.
        /// </summary>
        Dictionary<String, IBelrovelTask> traditionalBEITasks;
        /// <summary>
        /// The traditional BEI set plus analyzed tasks missing baseline dates.
        /// </summary>
        Dictionary<String, IBelrovelTask> revisedBEITasks;
        /// <summary>
        /// Non-summary, non-LOE tasks with some duration that either were baselined to finish by
        /// the status date or lack baseline dates; its count is the revised BEI denominator.
        /// </summary>
        Dictionary<String, IBelrovelTask> beiBaselineTasks;
        /// <summary>
        /// Link-type tallies taken only from the predecessors of incomplete analyzed tasks.
        /// </summary>
        int fslinks;
        int fflinks;
        int sflinks;
        int sslinks;

        /// <summary>
        /// Sum of the four link tallies; also the base for the lead and lag percentages, which
        /// count '-' and '+' occurrences rather than tasks.
        /// </summary>
        int totalLinks;
        int totalLeads;
        int totalLags;

        /// <summary>
        /// Constraint tallies updated as a side effect of haveHardConstraint, so they cover only
        /// incomplete analyzed tasks.
        /// </summary>
        int mfotasks;
        int msotasks;
        int snlttasks;
        int fnlttasks;

        /// <summary>
        /// Scores computed after the task walk. Most are percentages of a task or link count; a
        /// float division with a zero denominator stores NaN or infinity here.
        /// </summary>
        float missingLogicScore;
        float haveLagScore;
        float haveLeadScore;
        float hardConstraintScore;
        float highFloatScore;
        float negativeFloatScore;
        float highDurationScore;
        float invalidForecastDatesScore;
        float invalidActualDatesScore;
        float noAssignedResourcesScore;
        float missedTasksScore;
        /// <summary>
        /// Count of beiBaselineTasks, kept as float so the revised BEI division is a float
        /// division.
        /// </summary>
        float beiBaselineCount;

        /// <summary>
        /// Ratios rather than percentages: complete tasks divided by a baseline-based count.
        /// </summary>
        float traditionalBEIScore;
        float revisedBEIScore;

        float fsScore;
        float ffssScore;
        float sfScore;

        /// <summary>
        /// Set to -1 at each calculate() and replaced only when the temporary CPLI task is built
        /// and measured.
        /// </summary>
        float cpliScore;
        /// <summary>
        /// Most negative total float, in minutes, among linked tasks with zero or negative float,
        /// truncated to int.
        /// </summary>
        int cpliFloat;
        /// <summary>
        /// Final duration, in minutes, of the temporary CPLI task.
        /// </summary>
        int cpliLength;

        /// <summary>
        /// Last fixed progress milestone reported by calculate().
        /// </summary>
        int amountCompleted;

        string appDataFolder;
        IBelrovelTask latestFinishTask;
        /// <summary>
        /// Latest early finish among non-summary linked tasks with zero or negative float, copied
        /// from the local tracker in calculate().
        /// </summary>
        DateTime latestFinish = DateTime.MinValue;
        ProjectInformation projectInformation;

        List<IBelrovelTask> tasks;
        BackgroundWorkerEx worker;
        DCMASettings settings;

        /// <summary>
        /// UniqueIDs returned by the LOE filter. It stays null unless the LOE mapping is Filter,
        /// and IsLOETask treats a null list as meaning no task is LOE.
        /// </summary>
        List<String> filteredLOETasks = null;

        /// <summary>
        /// Explanation for a missing CPLI, set when the status date is after the latest finish or
        /// when no temporary task was created; calculate() does not clear it at the start.
        /// </summary>
        public string CPLIErrorText { get; set; }

        /// <summary>
        /// Reason for a false return from calculate(). It is emptied at the start of each run, and
        /// a cancelled run or one without a status date leaves it empty.
        /// </summary>
        public string LastError { get; set; }

        /// <summary>
        /// Stores the settings and the optional worker; nothing is loaded until calculate() runs. A
        /// null worker turns off both progress reporting and the cancellation check.
        /// </summary>
        public DCMAToolOld(DCMASettings settings, BackgroundWorkerEx worker)
        {
            this.settings = settings;
            this.worker = worker;
            appDataFolder = settings.ApplicationFolder;
        }

        /// <summary>
        /// Runs the whole assessment. Returns false when settings or project information are
        /// missing, when the project has no status date, when extraction fails or when the worker
        /// is cancelled. Otherwise it returns true, even when CPLI could not be computed.
        /// </summary>
        public bool calculate()
        {
            LastError = "";
            int missingBaselineCounter = 0;
            // The link and constraint tallies restart at zero so a second run does not add onto
            // the first.
            fslinks = 0; fflinks = 0; sslinks = 0; sflinks = 0; mfotasks = 0; msotasks = 0; snlttasks = 0; fnlttasks = 0;
            totalLeads = 0; totalLags = 0;
            // This local hides the latestFinish field; the field is written only when the local
            // finds a new maximum.
            DateTime latestFinish = DateTime.MinValue;
            // Starts at the largest double so the first qualifying float replaces it. It stays
            // there only when no linked task has zero or negative float, and in that case the
            // status-date check after the loop returns before CPLI reads it.
            double minFloat = Double.MaxValue;

            // Each result collection is cleared in place if it already exists and created
            // otherwise, so references handed out by the getters before this call see the new
            // contents.
            if (messages != null)
            {
                messages.Clear();
            }
            else
            {
                messages = new List<string>();
            }

            if (totalTasks != null)
            {
                totalTasks.Clear();
            }
            else
            {
                totalTasks = new Dictionary<string, IBelrovelTask>();
            }
            if (completeTasks != null)
            {
                completeTasks.Clear();
            }
            else
            {
                completeTasks = new Dictionary<string, IBelrovelTask>();
            }
            if (incompleteTasks != null)
            {
                incompleteTasks.Clear();
            }
            else
            {
                incompleteTasks = new Dictionary<string, IBelrovelTask>();
            }
            if (baselinedAsCompleteTasks != null)
            {
                baselinedAsCompleteTasks.Clear();
            }
            else
            {
                baselinedAsCompleteTasks = new Dictionary<string, IBelrovelTask>();
            }
            if (missingLogicTasks != null)
            {
                missingLogicTasks.Clear();
            }
            else
            {
                missingLogicTasks = new Dictionary<string, IBelrovelTask>();
            }
            if (haveLeadTasks != null)
            {
                haveLeadTasks.Clear();
            }
            else
            {
                haveLeadTasks = new Dictionary<string, IBelrovelTask>();
            }
            if (haveLagTasks != null)
            {
                haveLagTasks.Clear();
            }
            else
            {
                haveLagTasks = new Dictionary<string, IBelrovelTask>();
            }
            if (relTypeTasks != null)
            {
                relTypeTasks.Clear();
            }
            else
            {
                relTypeTasks = new Dictionary<string, IBelrovelTask>();
            }

            if (hardConstraintTasks != null)
            {
                hardConstraintTasks.Clear();
            }
            else
            {
                hardConstraintTasks = new Dictionary<string, IBelrovelTask>();
            }

            if (highFloatTasks != null)
            {
                highFloatTasks.Clear();
            }
            else
            {
                highFloatTasks = new Dictionary<string, IBelrovelTask>();
            }

            if (negativeFloatTasks != null)
            {
                negativeFloatTasks.Clear();
            }
            else
            {
                negativeFloatTasks = new Dictionary<string, IBelrovelTask>();
            }

            if (highDurationTasks != null)
            {
                highDurationTasks.Clear();
            }
            else
            {
                highDurationTasks = new Dictionary<string, IBelrovelTask>();
            }

            if (invalidForecastDatesTasks != null)
            {
                invalidForecastDatesTasks.Clear();
            }
            else
            {
                invalidForecastDatesTasks = new Dictionary<string, IBelrovelTask>();
            }

            if (invalidActualDatesTasks != null)
            {
                invalidActualDatesTasks.Clear();
            }
            else
            {
                invalidActualDatesTasks = new Dictionary<string, IBelrovelTask>();
            }

            if (noAssignedResourcesTasks != null)
            {
                noAssignedResourcesTasks.Clear();
            }
            else
            {
                noAssignedResourcesTasks = new Dictionary<string, IBelrovelTask>();
            }

            if (missedTasks != null)
            {
                missedTasks.Clear();
            }
            else
            {
                missedTasks = new Dictionary<string, IBelrovelTask>();
            }

            if (traditionalBEITasks != null)
            {
                traditionalBEITasks.Clear();
            }
            else
            {
                traditionalBEITasks = new Dictionary<string, IBelrovelTask>();
            }

            if (revisedBEITasks != null)
            {
                revisedBEITasks.Clear();
            }
            else
            {
                revisedBEITasks = new Dictionary<string, IBelrovelTask>();
            }

            if (missingBaselineTasks != null)
            {
                missingBaselineTasks.Clear();
            }
            else
            {
                missingBaselineTasks = new Dictionary<string, IBelrovelTask>();
            }

            if (beiBaselineTasks != null)
            {
                beiBaselineTasks.Clear();
            }
            else
            {
                beiBaselineTasks = new Dictionary<string, IBelrovelTask>();
            }

            TaskAbstracter ta = new TaskAbstracter();

            UpdateProgress(0, "Retrieving Project Information");
            
            // Reached after the abstracter is built but before any project access; the message
            // goes to LastError.
            if (settings == null)
            {
                LastError = "Unable to load project settings.  Settings were not defined";
                return false;
            }
            // Only settings.ProjectItem is passed, and a dictionary of project information comes
            // back.
            var projectInfo = ta.GetProjectInformation(settings.ProjectItem);

            if (projectInfo != null)
            {
                // DCMA only works with one project, so just take the first one
                projectInformation =  projectInfo.Values.FirstOrDefault();
            }
            else
            {
                LastError = "Unable to load project information";
                return false;
            }

            // A DateTime.MinValue status date means none is set. The reason goes into Messages
            // rather than LastError, which stays empty on this false return.
            if (projectInformation.StatusDate == DateTime.MinValue)
            {
                messages.Add("The project does not have a status date, so the 14 Point Assessment would not be valid." + "<p>" + "Recommendation: set the status date (in Project Properties) and run the tool again.");
                return false;
            }

            // Subscribed before ExtractTasks so extraction status text reaches the worker while
            // the tasks are pulled.
            ta.TaskExtractionEvent += new EventHandler<TaskExtractionArgs>(TaskExtractionUpdate);
            var tasksFromEachProject = new Dictionary<ExtractedTaskInformation, List<IBelrovelTask>>();
            var extractedProjectInfo = new Dictionary<String, ProjectInformation>();


            // On failure every entry of ErrorList is appended to LastError, each followed by a
            // space.
            if (ta.ExtractTasks(tasksFromEachProject, extractedProjectInfo, new List<ProjectSetItem> { settings.ProjectItem }))
            {
                // DCMA only works with one project here, and our task pull is aggregate, so just take the first item in the resulting list
                tasks = tasksFromEachProject.Values.FirstOrDefault();
            }
            else
            {
                ta.ErrorList.ForEach(p => LastError += p + " ");
                return false;
            }

            // If the user is mapping LOE criteria via a Filter, build a list of the tasks from that filter
            if (settings.LOEMappingRelationship == MappingRelationship.Filter)
            {
                // Must run after projectInformation is set, because the filter goes through the
                // task provider it names, and before the loop, because IsLOETask reads the
                // resulting list.
                BuildFilteredLOETaskList();
            }
            
            // Fixed progress milestones: 10 after extraction, 20 once the planning date is known,
            // then the loop climbs toward 80, followed by 80 and 90.
            amountCompleted = 10;
            UpdateProgress(amountCompleted);

            // The detail planning period limits only the high-duration check: no period lets any
            // baseline start qualify, six months counts from the status date, and any other
            // setting uses the configured end date.
            var noPlanningPeriod =  settings.PlanningPeriod == DetailPlanningPeriod.NoPlanningPeriod;
            var sixMonthPlanningPeriod =settings.PlanningPeriod == DetailPlanningPeriod.SixMonthsFromStatus;
            DateTime planningCompleteDate;

            if (noPlanningPeriod)
            {
                planningCompleteDate = DateTime.MaxValue;
            }
            else if (sixMonthPlanningPeriod)
            {
                planningCompleteDate = projectInformation.StatusDate.AddMonths(6);
            }
            else
            {
                planningCompleteDate = settings.DetailPeriodEndDate;
            }

            amountCompleted = 20;
            UpdateProgress(amountCompleted);

            int curTask = 0;
            int totalTaskCount = tasks.Count;
            int prevPercent = 0;

            foreach(IBelrovelTask task in tasks)
            {
                // Checked once per task; a cancelled run returns false without computing scores
                // and leaves the dictionaries partly filled.
                if (worker != null && worker.CancellationPending)
                {
                    return false;
                }

                bool isIncomplete = false;
                bool baselinedAsComplete = false;

                string typeOfLink = "";
                curTask++;

                // The loop's progress is scaled into the band above 20. For a fraction of 0.5 it
                // becomes 0.5 × 0.6 = 0.3, then 0.3 × 100 = 30, then 30 + 20 = 50. An update is
                // sent only when the integer result changes.
                decimal percentComplete = curTask.Percent(totalTaskCount);

                percentComplete *= new decimal(.6);

                int newPercentComplete = (int)(percentComplete * 100) + 20;

                if (newPercentComplete != prevPercent)
                {
                    UpdateProgress(newPercentComplete, String.Format("Analyzing tasks: {0} tasks analyzed so far.", curTask));
                    prevPercent = newPercentComplete;
                }

                // Null entries and tasks with a non-empty Subproject are skipped entirely and end
                // up in no set and in no tally.
                if ((task != null) && (task.Subproject.Length <= 0))
                {
                    var isSummaryTask = task.Summary;
                    // Durations are cast to whole minutes. All duration, float and variance values
                    // here are handled as minutes, with DayDuration × 60 minutes per working day.
                    int plannedDuration = (int)task.Duration;
                    int baselineDuration = (int)task.BaselineDuration;
                    DateTime actualStart = task.ActualStart;
                    DateTime earlyStart = task.EarlyStart;
                    DateTime actualFinish = task.ActualFinish;
                    // A DateTime.MinValue actual start means no actual start; the same convention
                    // marks every unset date in this method.
                    var noActualsDefined = actualStart == DateTime.MinValue;
                    var baselineStart = task.BaselineStart;
                    var baselineFinish = task.BaselineFinish;
                    var plannedFinish = task.Finish;
                    var plannedStart = task.Start;
                    double totalFloat = task.TotalSlack;
                    // LOE status comes from the configured field mapping or from the filter list
                    // built before the loop.
                    bool isLOETask = IsLOETask(task);

                    bool isAnalyzedTask;

                    // Most checks below apply only to analyzed tasks, and many only to incomplete
                    // ones. Because the dictionaries are keyed by UniqueID, Add throws
                    // ArgumentException if the same ID shows up twice.
                    if (!isSummaryTask && baselineDuration > 0 && !isLOETask)
                    {
                        isAnalyzedTask = true;
                        totalTasks.Add(task.UniqueID, task);
                    }
                    else
                    {
                        isAnalyzedTask = false;
                    }

                    if (isAnalyzedTask == true)
                    {
                        // 1- Count the complete and incomplete tasks
                        if (actualFinish != DateTime.MinValue)
                        {
                            // Completion means any actual finish, whether it falls before or after
                            // the status date.
                            completeTasks.Add(task.UniqueID, task);
                            isIncomplete = false;
                        }
                        else
                        {
                            incompleteTasks.Add(task.UniqueID, task);
                            isIncomplete = true;
                        }
                    }


                    var hasBaselineDates = false;

                    // Catch tasks that do not have a baseline.  If they have a baseline duration, that doesn't count, since
                    // it indicates that the baseline is blank anyway.
                    if (baselineFinish == DateTime.MinValue || baselineStart == DateTime.MinValue)
                    {
                        // Counts any non-subproject task, not only analyzed ones.
                        missingBaselineCounter++;
                        missingBaselineTasks.Add(task.UniqueID, task);
                    }
                    else
                    {
                        hasBaselineDates = true;
                    }

                    // This  list is not the one you're looking for.  It is used for the BEI calculation that was incorrect previously.  This version
                    // only uses the baselines, the traditional variant uses a subset of this list that uses actuals
                    if (baselineDuration > 0 || plannedDuration > 0)
                    {
                        // It is not an LOE task at this point and it is not a summary task
                        if (!IsLOETask(task) && !task.Summary)
                        {
                            // It has a baseline finish and that finish is less than the status date
                            if (baselineDuration > 0 && baselineFinish <= projectInformation.StatusDate)
                            {
                                // Baselined to finish by the status date.
                                beiBaselineTasks.Add(task.UniqueID, task);
                            }
                            // If the baseline start or finish are not set, we should catch it
                            else if (baselineStart == DateTime.MinValue || baselineFinish == DateTime.MinValue)
                            {
                                // Reached when the first test fails but a baseline date is
                                // missing; such tasks still join the BEI denominator.
                                beiBaselineTasks.Add(task.UniqueID, task);
                            }

                        }
                    }

                    // Here is the list you're likely looking for
                    if (isAnalyzedTask == true)
                    {
                        // Requires both baseline dates, so a task with only a baseline finish is
                        // not counted as baselined complete.
                        if (hasBaselineDates && baselineFinish <= projectInformation.StatusDate)
                        {
                            baselinedAsCompleteTasks.Add(task.UniqueID, task);
                            baselinedAsComplete = true;
                        }
                        else
                        {
                            baselinedAsComplete = false;
                        }
                    }

                    // True when either list is empty, so a task must have both a predecessor and a
                    // successor to pass check 2.
                    bool noRelationship = task.UniqueIDPredecessors.Length == 0 || task.UniqueIDSuccessors.Length == 0;

                    if (isAnalyzedTask == true)
                    {
                        if (isIncomplete == true)
                        {
                            // 2- Count tasks that do not have a predecessor and a successor
                            if (noRelationship)
                            {
                                missingLogicTasks.Add(task.UniqueID, task);
                            }
                        }
                    }

                    // Leads are found by counting '-' characters in the predecessor text. For
                    // example, "12FS-2d,15SS-1d" adds 2 to totalLeads for a single flagged task.
                    MatchCollection mc = Regex.Matches(task.UniqueIDPredecessors, "-");
                    int matchCount = mc.Count;
                    bool foundLead = matchCount > 0 ? true : false;

                    if (isAnalyzedTask == true)
                    {
                        if (isIncomplete == true)
                        {
                            // 3- Count tasks that have a lead in their predecessor
                            if (foundLead)
                            {
                                haveLeadTasks.Add(task.UniqueID, task);
                                totalLeads += matchCount;
                            }
                        }
                    }

                    // Lags are found the same way from '+' characters, so "8FS+3d" adds one to
                    // totalLags and flags the task.
                    MatchCollection mcLag = Regex.Matches(task.UniqueIDPredecessors, @"\+");
                    int matchCountLag = mcLag.Count;
                    bool foundLag = matchCountLag > 0 ? true : false;

                    if (isAnalyzedTask == true)
                    {
                        if (isIncomplete == true)
                        {
                            // 4- Count tasks that have a lag in their predecessor
                            if (foundLag)
                            {
                                haveLagTasks.Add(task.UniqueID, task);
                                totalLags += matchCountLag;
                            }
                        }
                    }


                    if (isAnalyzedTask == true)
                    {
                        if (isIncomplete == true)
                        {
                            // 5- Counts the amount of features used
                            if (task.UniqueIDPredecessors.Length > 0)
                            {
                                // Each comma-separated entry is one link, and its type is read
                                // from the entry itself.
                                string predecessors = task.UniqueIDPredecessors;
                                char[] predDelimiters = new char[]{ ',' };
                                string[] predecessorList = predecessors.Split(predDelimiters);

                                foreach (string pred in predecessorList)
                                {
                                    bool foundLinkType = false;
                                    // Index should be the +2 of the relationship type in most cases
                                    String rel = pred.ToUpper();
                                    int index;
                                    // Scans for the first 'F' or 'S' and stops one short of the
                                    // end, so a match always leaves index + 1 as a valid
                                    // character. For example, "12SS+2D" matches 'S' at index 2 and
                                    // yields "SS", while "12" finds no letter and keeps the
                                    // default.
                                    for (index = 0; index < rel.Length - 1; index++)
                                    {
                                        if (rel[index] == 'F' || rel[index] == 'S')
                                        {
                                            foundLinkType = true;
                                            break;
                                        }
                                    }

                                    // An entry with no type letter is a bare ID, which counts as
                                    // FS.
                                    typeOfLink = "FS";

                                    if (foundLinkType)
                                    {
                                        typeOfLink = String.Concat(rel[index], rel[index + 1].ToString());
                                    }

                                    // A two-letter pair outside the four known types adds to no
                                    // tally, but it still counts as non-FS below.
                                    switch (typeOfLink)
                                    {
                                        case "FS":
                                            fslinks += 1;
                                            break;

                                        case "FF":
                                            fflinks += 1;
                                            break;

                                        case "SS":
                                            sslinks += 1;
                                            break;

                                        case "SF":
                                            sflinks += 1;
                                            break;

                                        default:
                                            break;
                                    }

                                    if (isAnalyzedTask == true)
                                    {
                                        if (isIncomplete == true)
                                        {
                                            // 6- Count the relationship types
                                            if (typeOfLink != "FS")
                                            {
                                                // A task with several non-FS links is added only
                                                // once; the ContainsKey guard keeps Add from
                                                // throwing on the second link.
                                                if (!relTypeTasks.ContainsKey(task.UniqueID))
                                                    relTypeTasks.Add(task.UniqueID, task);
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }

                    if (isAnalyzedTask == true)
                    {
                        if (isIncomplete == true)
                        {
                            // 7- Find hard contraints
                            if (haveHardConstraint(task))
                            {
                                // haveHardConstraint also bumps the per-type counters, so those
                                // counters line up with the tasks added here.
                                hardConstraintTasks.Add(task.UniqueID, task);
                            }
                        }
                    }

                    // Convert minutes to days
                    var lessThanZeroSlack = totalFloat < 0;
                    // With an 8-hour day the threshold is 44 × 8 × 60 = 21,120 minutes, and float
                    // above that counts as high.
                    var moreThanFortyFourDaysFloat = totalFloat > 44 * projectInformation.DayDuration * 60;

                    if (isAnalyzedTask == true)
                    {
                        if (isIncomplete == true)
                        {
                            // 8- Find high float tasks - More than 44 working days of Total Float, TF > 44WD
                            if (moreThanFortyFourDaysFloat)
                            {
                                highFloatTasks.Add(task.UniqueID, task);
                            }

                            // 9- Find negative float tasks - TF < 0, TF < 0 days
                            if (lessThanZeroSlack)
                            {
                                negativeFloatTasks.Add(task.UniqueID, task);
                            }
                        }
                    }

                    // With no planning period, planningCompleteDate is DateTime.MaxValue, so every
                    // baseline start passes, including a missing one.
                    var baselineStartIsLessThanPlanningPeriod = baselineStart <= planningCompleteDate;
                    // Measured on the baseline duration, not the current duration.
                    var fortyFourDayDuration = baselineDuration > 44 * projectInformation.DayDuration * 60; // 44 days of minutes - Duration > 44WD

                    if (isAnalyzedTask == true)
                    {
                        if (isIncomplete == true)
                        {
                            // 10- Find tasks with a high duration, the baseline start must be within the planning period
                            if (baselineStartIsLessThanPlanningPeriod)
                            {
                                if (fortyFourDayDuration)
                                {
                                    highDurationTasks.Add(task.UniqueID, task);
                                }
                            }
                        }
                    }
         
                    // Flags a task with no actual start whose early start already lies before the
                    // status date.
                    var invalidForecastDateCondition1 = noActualsDefined && earlyStart < projectInformation.StatusDate;

                    if (isAnalyzedTask == true)
                    {
                        if (isIncomplete == true)
                        {
                            //11- Find invalid forcasted dates - Task forecast date in the past without an actual finish or actual start
                            if (invalidForecastDateCondition1)
                            {
                                invalidForecastDatesTasks.Add(task.UniqueID, task);
                            }
                        }
                    }

                    // An actual start after the status date counts only for incomplete tasks,
                    // while an actual finish after the status date counts for any analyzed task.
                    var invalidActualDatesCondition1 = actualStart > projectInformation.StatusDate;

                    if (isAnalyzedTask == true)
                    {
                        // 12- Find invalid actual dates - Actual dates after the status date - task has an actual start greater than the status date
                        if ((isAnalyzedTask == true && isIncomplete == true && invalidActualDatesCondition1) || (isAnalyzedTask == true && actualFinish > projectInformation.StatusDate))
                        {
                            invalidActualDatesTasks.Add(task.UniqueID, task);
                        }
                    }

                    // 13 - No resources are assigned to the task - Duration >= 1 day, but no cost or work
                    double taskBaselineWork = task.BaselineWork;
                    double taskBaselineCost = task.BaselineCost;

                    // A task of at least one working day counts as unresourced only when baseline
                    // work, baseline cost and current cost are all zero or below.
                    var noAssignedResources = GreaterThanOrEqualTo1Day(plannedDuration) && taskBaselineWork <= 0 && taskBaselineCost <= 0 && task.Cost <= 0;

                    if (isAnalyzedTask == true)
                    {
                        if (isIncomplete == true)
                        {
                            if (noAssignedResources)
                            {
                                noAssignedResourcesTasks.Add(task.UniqueID, task);
                            }
                        }
                    }

                    double finishVariance = task.FinishVariance;
                    // Finish variance in working days. For example, 48 minutes on an 8-hour day is
                    // 48 / 480 = 0.1, which is just enough to count as missed.
                    double varInDays = finishVariance / (projectInformation.DayDuration * 60);

                    // 14 - Tasks that we expected to complete, but didn't
                    // check if the task was baselined as complete or not
                    // if it is baselined as complete - then check if the finish variance
                    // is greater than or equal to a tenth of a day
                    var finishVarianceAtLeastTenthOfDay = varInDays >= .1;
                    if (isAnalyzedTask == true)
                    {
                        if (baselinedAsComplete && finishVarianceAtLeastTenthOfDay)
                        {
                            missedTasks.Add(task.UniqueID, task);
                        }
                    }

                    // Critical-end tracking looks at every non-summary task with any link,
                    // including unanalyzed and LOE tasks.
                    if (isSummaryTask == false)
                    {

                        // Find the last end date
                        // It has a predecessor or successor
                        if (task.UniqueIDPredecessors.Length > 0 || task.UniqueIDSuccessors.Length > 0)
                        {
                            // Only tasks with zero or negative total float feed latestFinish and
                            // minFloat.
                            if (totalFloat <= 0)
                            {
                                DateTime taskEndDate = task.EarlyFinish;

                                if (taskEndDate > latestFinish)
                                {
                                    latestFinish = taskEndDate;
                                    // Keeps the field in step with the local and records which
                                    // task owns the latest early finish.
                                    this.latestFinish = latestFinish;
                                    latestFinishTask = task;
                                }

                                // For CPLI
                                if (totalFloat < minFloat)
                                {
                                    // minFloat ends as the lowest float among these tasks and
                                    // becomes the float term of CPLI.
                                    minFloat = totalFloat;
                                }
                            }
                        }
                    }

                    // Find tasks baselined as complete that have not actually finished by the status date, for the Traditional BEI Score
                    bool actualFinishLessThanStatusDate;
                    // A finish after the status date counts as not finished for BEI purposes.
                    if(actualFinish != DateTime.MinValue && actualFinish <= projectInformation.StatusDate)
                    {
                        actualFinishLessThanStatusDate = true;
                    }
                    else
                    {
                        actualFinishLessThanStatusDate = false;
                    }
                    
                    // baselinedAsComplete can be true only for analyzed tasks, so this set is a
                    // subset of baselinedAsCompleteTasks.
                    if (baselinedAsComplete && !actualFinishLessThanStatusDate)
                    {
                        traditionalBEITasks.Add(task.UniqueID, task);
                    }

                    // The BEI numerator needs to make adjustments
                    // Task must be either 
                    //      baselined as complete and not finished by the status date
                    // or
                    //      an analyzed task with a missing baseline
                    if(baselinedAsComplete && !actualFinishLessThanStatusDate || (isAnalyzedTask && !hasBaselineDates))
                    {
                        // && binds tighter than ||, which gives the two alternatives listed above.
                        revisedBEITasks.Add(task.UniqueID, task);
                    }
                }
            }

            amountCompleted = 80;
            UpdateProgress(amountCompleted, "Analysis completed, computing results.");

            // A 0 / 0 result is NaN, which fails the > 0 test and adds no message.
            float percentMissingBaselines = ((float)missingBaselineCounter / (float)totalTasks.Count) * 100;
           
            if (percentMissingBaselines > 0)
            {
                messages.Add(missingBaselineCounter + " tasks (" + percentMissingBaselines.ToString("f1") +
                    "% of Total Tasks) were missing a baseline finish value required for correct calculation of some of the metrics.  The Planned dates were used instead. Where baseline values are missing, the results are not valid." +
                    "<p>" +
                    "Recommendation: Save a baseline and run the tool again.");
            }

            amountCompleted = 90;
            UpdateProgress(amountCompleted, "Tallying scores");
            // Only links of incomplete analyzed tasks are counted, so all link-based percentages
            // share this base.
            totalLinks = fslinks + fflinks + sslinks + sflinks;

            // Example: 80 FS, 12 FF, 6 SS and 2 SF links give totalLinks 100, fsScore 80,
            // ffssScore 18 and sfScore 2.
            fsScore = (float)fslinks / (float)totalLinks * 100;
            ffssScore = (float)(fflinks + sslinks) / (float)totalLinks * 100;
            sfScore = (float)sflinks / (float)totalLinks * 100;
            // Checks 2, 7–10 and 13 are percentages of incomplete analyzed tasks; for example, 5
            // missing-logic tasks out of 40 incomplete give 12.5.
            missingLogicScore = ((float)missingLogicTasks.Count / (float)incompleteTasks.Count) * 100;
            haveLagScore = ((float)totalLags / (float)totalLinks) * 100;
            haveLeadScore = ((float)totalLeads / (float)totalLinks) * 100;
            hardConstraintScore = ((float)hardConstraintTasks.Count / (float)incompleteTasks.Count) * 100;
            highFloatScore = ((float)highFloatTasks.Count / (float)incompleteTasks.Count) * 100;
            negativeFloatScore = ((float)negativeFloatTasks.Count / (float)incompleteTasks.Count) * 100;
            highDurationScore = ((float)highDurationTasks.Count / (float)incompleteTasks.Count) * 100;
            // Both date checks double their denominator, so 3 invalid-forecast tasks over 30
            // incomplete give 3 / 60 × 100 = 5.
            invalidForecastDatesScore = ((float)invalidForecastDatesTasks.Count / ((float)incompleteTasks.Count * 2)) * 100; // We are using incomplete tasks for validity
            // Invalid actual dates are measured against all analyzed tasks, not only the
            // incomplete ones.
            invalidActualDatesScore = ((float)invalidActualDatesTasks.Count / ((float)totalTasks.Count * 2)) * 100;
            noAssignedResourcesScore = ((float)noAssignedResourcesTasks.Count / (float)incompleteTasks.Count) * 100;
            // Missed tasks as a share of the tasks baselined as complete.
            missedTasksScore = ((float)missedTasks.Count / (float)baselinedAsCompleteTasks.Count) * 100;
            beiBaselineCount = beiBaselineTasks.Count();
            // Traditional BEI is a plain ratio; for example, 45 complete tasks over 50 baselined
            // as complete gives 0.9.
            traditionalBEIScore = (float)completeTasks.Count / (float)baselinedAsCompleteTasks.Count;
            // The revised ratio keeps the same numerator but divides by the broader BEI baseline
            // set.
            revisedBEIScore = (float)completeTasks.Count / beiBaselineCount;

            // Passed for the optional second argument of Tasks.Add.
            var missingParam = Type.Missing;

            // Reset before any exit below, so every run that does not finish the CPLI steps leaves
            // -1.
            cpliScore = -1;

            // When the status date is past the latest critical finish, CPLI is skipped with an
            // explanation and the run still returns true. This also covers a run in which no
            // linked task had zero or negative float, because latestFinish then stays at
            // DateTime.MinValue.
            if (projectInformation.StatusDate > latestFinish)
            {
                string invalidStatusDate = "Status date cannot be greater than the last end date.";
                Globals.Log.WriteLogLine(LogType.Error, invalidStatusDate);
                this.CPLIErrorText = invalidStatusDate;
                return true;
            }


            bool createdCpliTask = false;

            // If auto calc is set, it means we need to make a temporary task and find the CPLI
            if (settings.AutoCalculateCPLI == true)
            {
                // CPLI is attempted only for the two provider ids checked here; any other provider
                // falls through to the error text below.
                if (projectInformation.TaskProvider.Id == Globals.ProjectTaskProviderId ||  projectInformation.TaskProvider.Id == "E42E8CE9-86BB-4e9a-9241-A5DA8D04CCD7")
                {
                    Globals.Log.WriteLogLine(LogType.Verbose, "Calculating CPLI");
                    // Without Microsoft Project (or when it fails) no CPLI task is made, and the
                    // error text below says so instead of the whole assessment failing.
                    try
                    {
                    // Any exception in the automation below is logged and leaves createdCpliTask
                    // false.
                    pculib.PCUtil pc = new pculib.PCUtil();
                    MSProject.Application msApp = pc.LaunchProject();

                    //start project if required
                    ProjectUtils.TryOpenFile(msApp, settings.ProjectItem.ProjectFiles.FirstOrDefault().FileName, false);

                    // The temporary task is added to whichever project is active after the open
                    // call.
                    MSProject.Project project = msApp.ActiveProject;
                   

                    // A read-only project skips CPLI here without an error, and the text below
                    // then explains why.
                    if (!project.ReadOnly)
                    {
                        // The current calculation and leveling settings are saved so they can be
                        // put back after the temporary task is removed.
                        PjCalculation pjCalc = ProjectUtils.GetCalculationSetting(msApp);
                        var pjResourceAutoLevel = ProjectUtils.GetResourceAutoLevelCalculationSetting(msApp);
                        ProjectUtils.ToggleAutoCalculation(msApp, false);
                        ProjectUtils.ToggleResourceAutoLevelCalculationSetting(msApp, false);
                        UpdateProgress(amountCompleted, "Creating CPLI Task (this may take a few minutes)");
                        Globals.Log.WriteLogLine(LogType.Verbose, "Creating dummy task");
                        var tempTask = project.Tasks.Add("GALDEVIO DUMMY TASK", missingParam);
                        // The constraint holds the temporary task's start at the status date, so
                        // its early finish moves with its duration.
                        tempTask.ConstraintType = "Start No Earlier Than";
                        tempTask.ConstraintDate = projectInformation.StatusDate;
                        ProjectUtils.ForceCalculation(msApp);
                        Globals.Log.WriteLogLine(LogType.Verbose, "Forced dummy task calculation");
                        double taskDurationInMinutes = 0;

                        // With zero slack, the start value is the calendar-day gap (TimeSpan.Days)
                        // times the minutes per working day; for example, a 20-day gap with an
                        // 8-hour day gives 20 × 480 = 9,600 minutes. Otherwise the start value is
                        // the reported slack plus one working day.
                        if (ProjectUtils.ParseProjectDouble(tempTask.TotalSlack) == 0)
                        {
                            taskDurationInMinutes = (latestFinish - projectInformation.StatusDate).Days *
                                (60 * projectInformation.DayDuration);
                        }
                        else
                        {
                            taskDurationInMinutes = ProjectUtils.ParseProjectDouble(tempTask.TotalSlack) +
                                (60 * projectInformation.DayDuration);
                        }

                        tempTask.Duration = (int)taskDurationInMinutes;
                        Globals.Log.WriteLogLine(LogType.Verbose, "Begin duration count down");
                        // Shrinks the duration by one working day at a time until the early finish
                        // is no later than latestFinish.
                        while ((DateTime)tempTask.EarlyFinish > latestFinish)
                        {
                            taskDurationInMinutes -= (projectInformation.DayDuration * 60);
                            tempTask.Duration = (int)taskDurationInMinutes;
                        }

                        Globals.Log.WriteLogLine(LogType.Verbose, "End duration count down");

                        // CPLI = (length + float) / length. For example, a length of 9,600 and a
                        // minFloat of -480 give 9,120 / 9,600 = 0.95, and zero float gives 1.
                        cpliFloat = (int)minFloat; // CPLI Float
                        cpliLength = (int)taskDurationInMinutes; // CPLI Planned Duration
                        cpliScore = (float)((cpliLength + minFloat) / (cpliLength));
                        Globals.Log.WriteLogLine(LogType.Verbose, "cpliScore = " + cpliScore.ToString());
                        // Remove the temporary task
                        tempTask.Delete();
                        createdCpliTask = true;
                        Globals.Log.WriteLogLine(LogType.Verbose, "Cleanup complete");

                        // The saved settings are restored only after the temporary task is
                        // deleted.
                        ProjectUtils.ToggleAutoCalculation(msApp, (pjCalc == PjCalculation.pjAutomatic) ? true : false);
                        ProjectUtils.ToggleResourceAutoLevelCalculationSetting(msApp, pjResourceAutoLevel);

                    }
                    }
                    catch (Exception ex)
                    {
                        Globals.Log.WriteLogLine(LogType.Error, "CPLI task: " + ex.Message);
                    }
                }
            }

            // Every path that did not delete a temporary task ends here: CPLI switched off,
            // another provider, a read-only file or an exception.
            if(createdCpliTask == false)
            {
                CPLIErrorText = "For this calculation, Belrovel Project Analyzer needs to direct your Project Management Platform to create a new task. " +
                   "That operation was not successful. &nbsp;This is typically caused when the file is read-only or you do not have permission to add a task.  To correct the problem, please make sure that Belrovel has the ability to modify the selected schedule.";
                Globals.Log.WriteLogLine(LogType.Verbose, "CPLI auto calculation was off because we could not create the CPLI task.");
            }

            return true; 
        }

        /// <summary>
        /// Compares a minute count with one working day of DayDuration × 60 minutes; on an 8-hour
        /// day 480 passes and 479 does not.
        /// </summary>
        private bool GreaterThanOrEqualTo1Day(double val)
        {
            var minutesPerHour = 60d; // 60 minutes in an hour
            var minutesPerDay = projectInformation.DayDuration * minutesPerHour;

            return val >= minutesPerDay;
        }

        /// <summary>
        /// Relays extraction status text with a fixed 0 percent, and only for events that report a
        /// task was extracted.
        /// </summary>
        private void TaskExtractionUpdate(Object sender, TaskExtractionArgs e)
        {
            if (e.TaskExtracted)
            {
                UpdateProgress(0, e.StatusText);
            }
        }

        /// <summary>
        /// Runs the named LOE filter against the first project file through the current task
        /// provider and keeps only the UniqueIDs of the matching tasks.
        /// </summary>
        private void BuildFilteredLOETaskList()
        {
            ITaskProvider provider = TaskProviderPluginManager.Instance.GetTaskProviderById(projectInformation.TaskProvider.Id);
            filteredLOETasks = provider.RunFilter(settings.ProjectItem.ProjectFiles.FirstOrDefault().CreateProjectItemData(), settings.LOEFilterName).Select(p => p.UniqueID).ToList();
        }

        /// <summary>
        /// A task is LOE if it matches the configured field value, or, in filter mode, if its ID is
        /// in the filter result. With NotIdentified, no task is ever LOE.
        /// </summary>
        private bool IsLOETask(IBelrovelTask task)
        {
            // If the mapping relationship is set to none, it can't be an LOE task.
            if (settings.LOEMappingRelationship == MappingRelationship.NotIdentified)
            {
                return false;
            }

            bool isLOETask = false;

            // Dynamically match the fields
            if (settings.LOEMappingRelationship != MappingRelationship.Filter)
            {
                if (ValueMatches(task, settings.LOEFieldDefinition, settings.LOEFieldValue))
                {
                    isLOETask = true;
                }
            }
            else
            {
                if (filteredLOETasks != null && filteredLOETasks.Contains(task.UniqueID))
                {
                    isLOETask = true;
                }
            }

            return isLOETask;
        }

        /// <summary>
        /// Reads the mapped field through the task provider. A null value never matches. Boolean
        /// fields are parsed from their text with bool.Parse, which throws on any text other than
        /// true or false, and textComparison is ignored for them. Other fields match only on exact,
        /// case-sensitive string equality.
        /// </summary>
        private bool ValueMatches(IBelrovelTask task, CriteriaFieldDefinition def, string textComparison)
        {
            bool ret = false;
            ITaskProvider provider = TaskProviderPluginManager.Instance.GetTaskProviderById(projectInformation.TaskProvider.Id);
            object obj = provider.GetFieldValue(def, task);

            if (obj == null)
            {
                return false;
            }

            if (def.InputType == CriteriaInputType.Boolean)
            {
                ret = bool.Parse(obj.ToString());
            }
            else
            {
                if (obj.ToString() == textComparison)
                {
                    ret = true;
                }
            } 

            return ret;
        }

        /// <summary>
        /// Reports progress without any status text.
        /// </summary>
        private void UpdateProgress(int progress)
        {
            UpdateProgress(progress, null);
        }

        /// <summary>
        /// Does nothing without a worker, so calculate() can run without progress reporting.
        /// </summary>
        private void UpdateProgress(int progress, String info)
        {
            if (worker != null)
            {
                worker.ReportProgress(progress, info);
            }
        }

        /// <summary>
        /// MFO and MSO always count. On the first constraint, SNLT and FNLT count only when
        /// IgnoreConstraints is off. The second constraint is only checked when the first is none
        /// of the four, and there all four count regardless of IgnoreConstraints.
        /// </summary>
        private bool haveHardConstraint(IBelrovelTask task)
        {
            // Each true result bumps exactly one per-type counter, so the four counters add up to
            // the number of hard-constraint tasks found in a run.
            switch (task.ConstraintType)
            {
                case ConstraintType.MFO:
                    mfotasks++;
                    return true;
                case ConstraintType.MSO:
                    msotasks++;
                    return true;
                case ConstraintType.SNLT:
                    // If they are not ignoring constraints
                    if (!settings.IgnoreConstraints)
                    {
                        snlttasks++;
                        return true;
                    }
                    return false;
                case ConstraintType.FNLT:
                    // If they are not ignoring constraints
                    if (!settings.IgnoreConstraints)
                    {
                        fnlttasks++;
                        return true;
                    }
                    return false;
                default:
                    switch (task.ConstraintType2)
                    {
                        // Check the 2nd constraint
                        case ConstraintType.MFO:
                            mfotasks++;
                            return true;
                        case ConstraintType.MSO:
                            msotasks++;
                            return true;
                        case ConstraintType.SNLT:
                            snlttasks++;
                            return true;
                        case ConstraintType.FNLT:
                            fnlttasks++;
                            return true;
                        default:
                            return false;
                    }
            }
        }

        /// <summary>
        /// Returns 0 before the first calculate(), while the set has not been created yet.
        /// </summary>
        public int numTotalTasks()
        {
            if (totalTasks != null)
            {
                return totalTasks.Count();
            }
            else
            {
                return 0;
            }
        }

        public int numCompleteTasks()
        {
            if (completeTasks != null)
            {
                return completeTasks.Count();
            }
            else
            {
                return 0;
            }
        }

        public int numIncompleteTasks()
        {
            if (incompleteTasks != null)
            {
                return incompleteTasks.Count();
            }
            else
            {
                return 0;
            }
        }

        public int numBaselineTasks()
        {
            if (baselinedAsCompleteTasks != null)
            {
                return baselinedAsCompleteTasks.Count();
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Values from the last run; 0 before any run.
        /// </summary>
        public int numTotalLinks()
        {
            return totalLinks;
        }

        public int numTotalLeads()
        {
            return totalLeads;
        }

        public int numTotalLags()
        {
            return totalLags;
        }

        public int messageCount()
        {
            if (messages != null)
            {
                return messages.Count();
            }
            else
            {
                return 0;
            }
        }

        // Getter Functions

        public List<string> Messages
        {
            // Returns the live list, which the next calculate() clears.
            get { return messages; }
        }

        public float MissingLogicScore
        {
            get { return missingLogicScore; }
        }

        public Dictionary<string, IBelrovelTask> MissingLogicTasks
        {
            get { return missingLogicTasks; }
        }

        public Dictionary<string, IBelrovelTask> HaveLeadTasks
        {
            get { return haveLeadTasks; }
        }

        public Dictionary<string, IBelrovelTask> BaselinedAsCompleteTasks
        {
            get { return baselinedAsCompleteTasks; }
        }

        public Dictionary<string, IBelrovelTask> HaveLagTasks
        {
            get { return haveLagTasks; }
        }

        public float HaveLagScore
        {
            get { return haveLagScore; }
        }

        public float HaveLeadScore
        {
            get { return haveLeadScore; }
        }

        public Dictionary<string, IBelrovelTask> RelTypeTasks
        {
            get { return relTypeTasks; }
        }

        public Dictionary<string, IBelrovelTask> TotalTasks
        {
            get { return totalTasks; }
        }

        public Dictionary<string, IBelrovelTask> CompleteTasks
        {
            get { return completeTasks; }
        }

        public Dictionary<string, IBelrovelTask> IncompleteTasks
        {
            get { return incompleteTasks; }
        }

        /// <summary>
        /// Returns the tally for "FS", "FF", "SS" or "SF"; any other text, including lowercase,
        /// gives 0.
        /// </summary>
        public int getLinksByType(string linkType)
        {
            switch (linkType)
            {
                case "FS":
                    return fslinks;
                case "FF":
                    return fflinks;
                case "SS":
                    return sslinks;
                case "SF":
                    return sflinks;
                default:
                    break;
            }
            return 0;
        }

        public Dictionary<string, IBelrovelTask> HardConstraintTasks
        {
            get { return hardConstraintTasks; }
        }

        /// <summary>
        /// Reflects only what haveHardConstraint recorded in the last run; any other constraint
        /// type gives 0.
        /// </summary>
        public int getCountByConstraint(ConstraintType type)
        {
            switch (type)
            {
                case ConstraintType.MFO:
                    return mfotasks;
                case ConstraintType.MSO:
                    return msotasks;
                case ConstraintType.SNLT:
                    return snlttasks;
                case ConstraintType.FNLT:
                    return fnlttasks;
                default:
                    return 0;
            }
        }

        public float BEIBaselineCount
        {
            get
            {
                if (!beiBaselineCount.IsANumber())
                {
                    return 0;
                }

                return beiBaselineCount;
            }
        }

        /// <summary>
        /// Falls back to 0 when IsANumber is false for the stored value; with no links counted, 0 /
        /// 0 stores NaN.
        /// </summary>
        public float FSScore
        {
            get
            {
                if (!fsScore.IsANumber())
                {
                    return 0;
                }

                return fsScore;
            }
        }

        public float FFSSScore
        {
            get
            {
                if (!ffssScore.IsANumber())
                {
                    return 0;
                }

                return ffssScore;
            }
        }

        public float SFScore
        {
            get
            {
                if (!sfScore.IsANumber())
                {
                    return 0;
                }

                return sfScore;
            }
        }

        public float HardConstraintScore
        {
            get
            {
                if (!hardConstraintScore.IsANumber())
                {
                    return 0;
                }

                return hardConstraintScore;
            }
        }

        public Dictionary<string, IBelrovelTask> HighFloatTasks
        {
            get { return highFloatTasks; }
        }

        public Dictionary<string, IBelrovelTask> NegativeFloatTasks
        {
            get { return negativeFloatTasks; }
        }

        public float HighFloatScore
        {
            get
            {
                if (!highFloatScore.IsANumber())
                {
                    return 0;
                }

                return highFloatScore;
            }
        }

        public float NegativeFloatScore
        {
            get
            {
                if (!negativeFloatScore.IsANumber())
                {
                    return 0;
                }

                return negativeFloatScore;
            }
        }

        public Dictionary<string, IBelrovelTask> HighDurationTasks
        {
            get { return highDurationTasks; }
        }


        public float HighDurationScore
        {
            get { return highDurationScore; }
        }

        public Dictionary<string, IBelrovelTask> InvalidForecastDatesTasks
        {
            get { return invalidForecastDatesTasks; }
        }

        public Dictionary<string, IBelrovelTask> InvalidActualDatesTasks
        {
            get { return invalidActualDatesTasks; }
        }

        public float InvalidForecastDatesScore
        {
            get
            {
                if (!invalidForecastDatesScore.IsANumber())
                {
                    return 0;
                }

                return invalidForecastDatesScore;
            }
        }

        public float InvalidActualDatesScore
        {
            get
            {
                if (!invalidActualDatesScore.IsANumber())
                {
                    return 0;
                }

                return invalidActualDatesScore;
            }
        }

        public Dictionary<string, IBelrovelTask> NoAssignedResourcesTasks
        {
            get { return noAssignedResourcesTasks; }
        }

        public float NoAssignedResourcesScore
        {
            get
            {
                if (!noAssignedResourcesScore.IsANumber())
                {
                    return 0;
                }

                return noAssignedResourcesScore;
            }
        }

        public Dictionary<string, IBelrovelTask> MissedTasks
        {
            get { return missedTasks; }
        }

        public float MissedTasksScore
        {
            get
            {
                if (!missedTasksScore.IsANumber())
                {
                    return 0;
                }

                return missedTasksScore;
            }
        }

        public Dictionary<string, IBelrovelTask> TraditionalBEITasks
        {
            get { return traditionalBEITasks; }
        }

        public Dictionary<string, IBelrovelTask> RevisedBEITasks
        {
            get { return revisedBEITasks; }
        }

        public Dictionary<string, IBelrovelTask> MissingBaselineTasks
        {
            get { return missingBaselineTasks; }
        }

        public Dictionary<string, IBelrovelTask> BEIBaselineTasks
        {
            get { return beiBaselineTasks; }
        }

        /// <summary>
        /// A ratio near 1 rather than a percentage; it falls back to 0 when IsANumber is false for
        /// it.
        /// </summary>
        public float TraditionalBEIScore
        {
            get
            {
                if (!traditionalBEIScore.IsANumber())
                {
                    return 0;
                }

                return traditionalBEIScore;
            }
        }

        public float RevisedBEIScore
        {
            get
            {
                if (!revisedBEIScore.IsANumber())
                {
                    return 0;
                }

                return revisedBEIScore;
            }
        }

        public int AmountCompleted
        {
            get { return amountCompleted; }
        }

        /// <summary>
        /// Holds -1 when the last run did not compute CPLI.
        /// </summary>
        public float CpliScore
        {
            get
            {
                if (!cpliScore.IsANumber())
                {
                    return 0;
                }

                return cpliScore;
            }
        }

        /// <summary>
        /// Minutes, truncated from minFloat; calculate() does not reset this value between runs.
        /// </summary>
        public int CpliFloat
        {
            get { return cpliFloat; }
        }

        /// <summary>
        /// Float converted to days
        /// </summary>
        public float CpliFloatInDays
        {
            // Converts minutes to working days, so -960 on an 8-hour day gives -2. Returns 0 when
            // DayDuration is 0.
            get
            {
                float result = 0;

                if (projectInformation.DayDuration != 0)
                {
                    result = (float)(cpliFloat / (60 * projectInformation.DayDuration));
                }

                return result;
            }
        }

        public int CpliLength
        {
            get { return cpliLength; }
        }

        /// <summary>
        /// Planned duration converted to days
        /// </summary>
        public float CpliLengthInDays
        {
            get
            {
                float result = 0;

                if (projectInformation.DayDuration != 0)
                {
                    // For example, 9,600 minutes on an 8-hour day gives 20 days.
                    result = (float)(cpliLength / (60 * projectInformation.DayDuration));
                }

                return result;
            }
        }

        /// <summary>
        /// Reads the field written during the critical-end scan in calculate().
        /// </summary>
        public DateTime LatestFinish
        {
            get { return latestFinish; }
        }

        /// <summary>
        /// The task whose early finish set LatestFinish.
        /// </summary>
        public IBelrovelTask LatestFinishTask
        {
            get { return latestFinishTask; }
        }
    }
}
