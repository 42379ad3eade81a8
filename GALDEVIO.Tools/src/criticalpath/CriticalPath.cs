using System;
using System.Collections.Generic;
using System.Linq;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;

namespace GALDEVIO.Tools.criticalpath
{
    /// <summary>
    /// Finds the longest chain(s) of linked tasks of one project, from a start date to an end date
    /// or to a chosen task. A chain starts at a task with no predecessor among the tasks looked
    /// at and its length runs from the start of its first task to the finish of its last, the
    /// links' types and lags included: FS puts the next start at the finish plus lag, SS at the
    /// start plus lag, FF the next finish at the finish plus lag, SF at the start plus lag.
    /// Durations and lags are minutes.
    /// </summary>
    public class CriticalPath
    {
        // Paths beyond this many ties are counted but not listed; the window reports only fewer.
        internal const int MaxListedPaths = 1000;

        private ProjectSetItem projectItem;
        private ProjectInformation projectInformation;
        private string folder;
        private BackgroundWorkerEx worker;

        private List<IBelrovelTask> tasks;
        private ToolUtils toolUtils;
        private Dictionary<string, List<string>> successors;
        private Dictionary<string, List<string>> predecessors;

        // Per task of a run: the longest finish of a chain ending at it, how many chains reach
        // that finish, and the predecessors they come through.
        private Dictionary<string, long> bestFinish;
        private Dictionary<string, long> pathCount;
        private Dictionary<string, List<string>> bestPredecessors;
        private long longestPathLength;

        /// <summary>
        /// Lists and counts one path only (the first found) when set.
        /// </summary>
        public bool ShowOnePath { get; set; }

        /// <summary>
        /// Measures with baseline dates and durations, and takes the project's start and finish
        /// from the baseline, when set.
        /// </summary>
        public bool UseBaseline { get; set; }

        /// <summary>
        /// How many paths tie for the longest (one at most with ShowOnePath).
        /// </summary>
        public long TotalPaths { get; private set; }

        /// <summary>
        /// The number of steps of the run; progress reports count the steps still to go.
        /// </summary>
        public int TotalProcessCount { get; private set; }

        /// <summary>
        /// Why the last calculatePath (or LPSettings.Trace) returned -1.
        /// </summary>
        public string CalcError { get; set; }

        /// <summary>
        /// The longest paths, each a list of task unique IDs from first to last.
        /// </summary>
        public List<List<string>> CriticalPaths { get; private set; }

        public float LongestPathLengthInDays
        {
            get
            {
                double dayDuration = (projectInformation != null && projectInformation.DayDuration > 0) ? projectInformation.DayDuration : 8;
                return (float)(longestPathLength / 60d / dayDuration);
            }
        }

        public CriticalPath(ProjectSetItem projectItem, ProjectInformation projectInformation, string folder, BackgroundWorkerEx worker)
        {
            this.projectItem = projectItem;
            this.projectInformation = projectInformation;
            this.folder = folder;
            this.worker = worker;
            TotalProcessCount = 1;
            CalcError = "";
            CriticalPaths = new List<List<string>>();
        }

        /// <summary>
        /// The longest paths among the tasks that start on or after startDate and finish on or
        /// before endDate. Returns the number of paths found, or -1 with CalcError set.
        /// </summary>
        public int calculatePath(DateTime startDate, DateTime endDate)
        {
            if (!prepare())
            {
                return -1;
            }
            applyBaselineBounds(ref startDate, ref endDate);

            List<string> nodes = successors.Keys.Where(uid => isUsable(uid) && start(uid) >= startDate && finish(uid) <= endDate).ToList();
            if (nodes.Count == 0)
            {
                CalcError = "No tasks were found between the start and the end of the trace.";
                return -1;
            }

            HashSet<string> nodeSet = new HashSet<string>(nodes);
            // The paths end at tasks with no successor among those looked at.
            List<string> ends = nodes.Where(uid => !successors[uid].Any(s => nodeSet.Contains(s))).ToList();
            return findPaths(nodes, ends);
        }

        /// <summary>
        /// The longest paths that start on or after startDate and end at endTask. Returns the
        /// number of paths found, or -1 with CalcError set.
        /// </summary>
        public int calculatePath(DateTime startDate, IBelrovelTask endTask)
        {
            if (!prepare())
            {
                return -1;
            }
            DateTime endDate = DateTime.MaxValue;
            applyBaselineBounds(ref startDate, ref endDate);

            string target = endTask == null ? null : endTask.UniqueID;
            if (target == null || !successors.ContainsKey(target) || !isUsable(target) || start(target) < startDate)
            {
                CalcError = "The selected task is not a linked task that starts after the start of the trace.";
                return -1;
            }

            // Only the tasks from which the selected task can be reached take part.
            HashSet<string> nodeSet = new HashSet<string>();
            Stack<string> toVisit = new Stack<string>();
            nodeSet.Add(target);
            toVisit.Push(target);
            while (toVisit.Count > 0)
            {
                string uid = toVisit.Pop();
                if (predecessors.ContainsKey(uid))
                {
                    foreach (string pred in predecessors[uid])
                    {
                        if (!nodeSet.Contains(pred) && isUsable(pred) && start(pred) >= startDate)
                        {
                            nodeSet.Add(pred);
                            toVisit.Push(pred);
                        }
                    }
                }
            }

            List<string> nodes = successors.Keys.Where(uid => nodeSet.Contains(uid)).ToList();
            return findPaths(nodes, new List<string> { target });
        }

        /// <summary>
        /// The tasks of a path, in its order.
        /// </summary>
        public List<IBelrovelTask> taskListFromPath(List<string> path)
        {
            return path.Select(uid => toolUtils.task(uid)).ToList();
        }

        /// <summary>
        /// A task's duration in minutes (its baseline duration with UseBaseline).
        /// </summary>
        public int getDuration(string uid)
        {
            return UseBaseline ? (int)toolUtils.task(uid).BaselineDuration : toolUtils.duration(uid);
        }

        /// <summary>
        /// Extracts the tasks once and builds the link tables, summaries left out.
        /// </summary>
        private bool prepare()
        {
            CalcError = "";
            TotalPaths = 0;
            longestPathLength = 0;
            CriticalPaths = new List<List<string>>();

            if (tasks == null)
            {
                UpdateProgress(TotalProcessCount, "Extracting tasks . . .");
                TaskAbstracter taskAbstracter = new TaskAbstracter();
                Dictionary<ExtractedTaskInformation, List<IBelrovelTask>> tasksFromEachProject = new Dictionary<ExtractedTaskInformation, List<IBelrovelTask>>();
                Dictionary<string, ProjectInformation> projectInfo = new Dictionary<string, ProjectInformation>();
                if (!taskAbstracter.ExtractTasks(tasksFromEachProject, projectInfo, new List<ProjectSetItem> { projectItem }))
                {
                    taskAbstracter.ErrorList.ForEach(p => CalcError += p + " ");
                    return false;
                }
                tasks = tasksFromEachProject.Values.FirstOrDefault() ?? new List<IBelrovelTask>();
                if (projectInformation == null)
                {
                    projectInformation = projectInfo.Values.FirstOrDefault();
                }

                toolUtils = new ToolUtils(tasks, true, folder);
                toolUtils.buildData();
                successors = toolUtils.buildSuccessors();
                predecessors = toolUtils.buildPredecessors();
            }
            return true;
        }

        /// <summary>
        /// With UseBaseline the trace starts at the project's baseline start, and a trace to the
        /// project's finish goes to its baseline finish.
        /// </summary>
        private void applyBaselineBounds(ref DateTime startDate, ref DateTime endDate)
        {
            if (!UseBaseline)
            {
                return;
            }
            List<IBelrovelTask> baselined = successors.Keys.Select(uid => toolUtils.task(uid))
                .Where(t => t.BaselineStart != DateTime.MinValue && t.BaselineFinish != DateTime.MinValue).ToList();

            DateTime baselineStart = projectInformation != null ? projectInformation.BaselineStartDate : DateTime.MinValue;
            if (baselineStart == DateTime.MinValue && baselined.Count > 0)
            {
                baselineStart = baselined.Min(t => t.BaselineStart);
            }
            startDate = baselineStart;

            if (projectInformation != null && endDate == projectInformation.FinishDate)
            {
                DateTime baselineFinish = projectInformation.BaselineFinishDate;
                if (baselineFinish == DateTime.MinValue)
                {
                    baselineFinish = baselined.Count > 0 ? baselined.Max(t => t.BaselineFinish) : DateTime.MaxValue;
                }
                endDate = baselineFinish;
            }
        }

        /// <summary>
        /// Tasks of the project itself that are not summaries (tasks in subprojects are not in
        /// the link tables at all).
        /// </summary>
        private bool isUsable(string uid)
        {
            return !toolUtils.isSummary(uid) && !toolUtils.task(uid).ExternalTask;
        }

        private DateTime start(string uid)
        {
            IBelrovelTask task = toolUtils.task(uid);
            return UseBaseline ? task.BaselineStart : task.Start;
        }

        private DateTime finish(string uid)
        {
            IBelrovelTask task = toolUtils.task(uid);
            return UseBaseline ? task.BaselineFinish : task.Finish;
        }

        /// <summary>
        /// Walks the tasks in link order, keeping at each the longest chain reaching it, then
        /// lists the chains that end at one of ends with the greatest length.
        /// </summary>
        private int findPaths(List<string> nodes, List<string> ends)
        {
            HashSet<string> nodeSet = new HashSet<string>(nodes);
            TotalProcessCount = nodes.Count + 1;
            int remaining = TotalProcessCount;
            UpdateProgress(remaining, nodes.Count + " tasks to trace . . .");

            Dictionary<string, List<string>> preds = new Dictionary<string, List<string>>();
            Dictionary<string, int> waiting = new Dictionary<string, int>();
            foreach (string uid in nodes)
            {
                preds[uid] = predecessors.ContainsKey(uid)
                    ? predecessors[uid].Where(p => nodeSet.Contains(p)).Distinct().ToList()
                    : new List<string>();
                waiting[uid] = preds[uid].Count;
            }

            bestFinish = new Dictionary<string, long>();
            pathCount = new Dictionary<string, long>();
            bestPredecessors = new Dictionary<string, List<string>>();

            Queue<string> ready = new Queue<string>(nodes.Where(uid => waiting[uid] == 0));
            int done = 0;
            while (ready.Count > 0)
            {
                if (worker != null && worker.CancellationPending)
                {
                    CalcError = "Cancelled.";
                    return -1;
                }

                string uid = ready.Dequeue();
                done++;
                long duration = getDuration(uid);
                if (preds[uid].Count == 0)
                {
                    // A chain starts here.
                    bestFinish[uid] = duration;
                    pathCount[uid] = 1;
                    bestPredecessors[uid] = new List<string>();
                }
                else
                {
                    long best = long.MinValue;
                    long count = 0;
                    List<string> through = new List<string>();
                    foreach (string pred in preds[uid])
                    {
                        long reached = finishThrough(pred, uid, duration);
                        if (reached > best)
                        {
                            best = reached;
                            count = 0;
                            through.Clear();
                        }
                        if (reached == best)
                        {
                            count += pathCount[pred];
                            through.Add(pred);
                        }
                    }
                    bestFinish[uid] = best;
                    pathCount[uid] = count;
                    bestPredecessors[uid] = through;
                }

                foreach (string succ in successors[uid])
                {
                    if (nodeSet.Contains(succ) && --waiting[succ] == 0)
                    {
                        ready.Enqueue(succ);
                    }
                }
                remaining--;
            }

            if (done < nodes.Count)
            {
                CalcError = "Some of the tasks are linked in a circle, so no longest path exists.  Check the project with the Circular Dependency Checker.";
                return -1;
            }

            longestPathLength = ends.Max(uid => bestFinish[uid]);
            List<string> longestEnds = ends.Where(uid => bestFinish[uid] == longestPathLength).ToList();
            long total = longestEnds.Sum(uid => pathCount[uid]);
            TotalPaths = ShowOnePath ? Math.Min(1, total) : total;

            UpdateProgress(remaining, "Listing the longest path" + (TotalPaths == 1 ? "" : "s") + " . . .");
            int limit = ShowOnePath ? 1 : MaxListedPaths;
            foreach (string end in longestEnds)
            {
                listPaths(end, new List<string>(), limit);
            }
            UpdateProgress(0, "Done.");

            return (int)Math.Min(TotalPaths, int.MaxValue);
        }

        /// <summary>
        /// The finish of uid reached through the link from pred, on the longest chain to pred.
        /// </summary>
        private long finishThrough(string pred, string uid, long duration)
        {
            long predFinish = bestFinish[pred];
            long predStart = predFinish - getDuration(pred);
            long lag = toolUtils.linkLag(pred, uid);
            switch (toolUtils.linkType(pred, uid).ToUpperInvariant())
            {
                case "SS":
                    return predStart + lag + duration;
                case "FF":
                    return predFinish + lag;
                case "SF":
                    return predStart + lag;
                default:
                    return predFinish + lag + duration;
            }
        }

        /// <summary>
        /// Adds the chains ending at uid (after the tail already walked) until limit are listed.
        /// </summary>
        private void listPaths(string uid, List<string> tail, int limit)
        {
            if (CriticalPaths.Count >= limit)
            {
                return;
            }
            List<string> path = new List<string>(tail);
            path.Insert(0, uid);
            if (bestPredecessors[uid].Count == 0)
            {
                CriticalPaths.Add(path);
                return;
            }
            foreach (string pred in bestPredecessors[uid])
            {
                listPaths(pred, path, limit);
            }
        }

        private void UpdateProgress(int stepsToGo, string text)
        {
            if (worker != null)
            {
                worker.ReportProgress(stepsToGo, text);
            }
        }
    }
}
