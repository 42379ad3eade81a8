/*
 * Runs the schedule tools on the XML schedules kept beside these tests. ToolData turns a file name
 * into a project-set item and reads its tasks and project information through TaskAbstracter. Each
 * test class drives one tool: circular-link search with ToolUtils and CircularDependencyUtils,
 * longest-path tracing with CriticalPath, DCMA checks with DCMAToolOld, and comparing two
 * schedules with ScheduleCompareTool. The tests check both results and the messages left when a
 * file cannot be read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDEVIO.Tools;
using GALDEVIO.Tools.criticalpath;
using GALDEVIO.Tools.dcma;
using GALDEVIO.Tools.filecompare;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;
using Xunit;

namespace GALDEVIO.Tests.Tools
{
    /// <summary>
    /// The schedules of Tools/Data as the tool windows get them: a project picked from the recent
    /// projects, read by the project-file provider through TaskAbstracter. All use 8-hour days.
    /// </summary>
    internal static class ToolData
    {
        /// <summary>
        /// FriendlyName and ProjectIdentifier both hold the full path, and the provider id selects
        /// the project-file provider.
        /// </summary>
        public static ProjectSetItem Set(string file)
        {
            string path = Path.Combine(TestFiles.Root, "tests", "GALDEVIO.Tests", "Tools", "Data", file);
            return new ProjectHistoryItem { FriendlyName = path, ProjectIdentifier = path, TaskProviderId = Globals.ProjectTaskProviderId }.ToProjectSetItem();
        }

        /// <summary>
        /// A failed extraction fails the test with every collected error joined. One file yields
        /// one task list.
        /// </summary>
        public static List<IBelrovelTask> Tasks(string file)
        {
            TaskAbstracter abstracter = new TaskAbstracter();
            var tasks = new Dictionary<ExtractedTaskInformation, List<IBelrovelTask>>();
            Assert.True(abstracter.ExtractTasks(tasks, new Dictionary<string, ProjectInformation>(), new List<ProjectSetItem> { Set(file) }),
                string.Join(" ", abstracter.ErrorList));
            return tasks.Values.Single();
        }

        public static ProjectInformation Info(string file)
        {
            // Single fails unless the file gives exactly one project-information entry.
            return new TaskAbstracter().GetProjectInformation(Set(file)).Values.Single();
        }

    }

    public class CircularDependencyTests
    {
        [Fact]
        public void FindsEachCircleOfLinksOnce()
        {
            // Cycles.xml: 2<->3, 4->5->6->4, and 9<->10, which is reached both from 7 and from 8.
            // The chain search keeps its work in files beside this folder.
            string folder = Path.Combine(Path.GetTempPath(), "galdevio-tools-" + Guid.NewGuid().ToString("N"));
            // The folder exists before ToolUtils is given its jobs path. It is deleted in finally
            // even if findChains throws.
            Directory.CreateDirectory(folder);
            ToolUtils toolUtils = new ToolUtils(ToolData.Tasks("Cycles.xml"), false, Path.Combine(folder, "jobs"));
            // The steps run in this order: buildData, then the successor and predecessor maps,
            // both trims, copying TotalNodes, and finally findChains.
            toolUtils.buildData();
            CircularDependencyUtils depUtils = new CircularDependencyUtils(toolUtils.buildSuccessors(), toolUtils.buildPredecessors());
            depUtils.trimEntryNodes();
            depUtils.trimExitNodes();
            depUtils.TotalNodes = toolUtils.TotalNodes;
            try
            {
                depUtils.findChains(toolUtils);
            }
            finally
            {
                Directory.Delete(folder, true);
            }

            // Each path starts and ends at the same id. 9<->10 is listed once although it is
            // reached from both 7 and 8.
            Assert.Equal(new[] { "/2/3/2/", "/4/5/6/4/", "/9/10/9/" }, depUtils.ThePaths);
        }

        [Fact]
        public void KeepsTheTypeAndLagOfALinkToATaskOfAnotherFile()
        {
            // A link to another file is written as that file's path followed by id, type and lag.
            // ToolUtils resolves it to the task with id 7 of project Other. With 480 minutes a
            // day, 2d is a lag of 960.
            PELNOTECTask main = new PELNOTECTask { Project = "Main", ID = "1", UniqueID = "Main|1", Subproject = "", Successors = @"C:\Plans\Other.mpp\7SS+2d" };
            PELNOTECTask other = new PELNOTECTask { Project = "Other", ID = "7", UniqueID = "Other|7", Subproject = "", Successors = "" };
            ToolUtils toolUtils = new ToolUtils(new List<IBelrovelTask> { main, other }, false, "");
            toolUtils.buildData();

            Assert.Equal(new[] { "Other|7" }, toolUtils.buildSuccessors()["Main|1"]);
            Assert.Equal("SS", toolUtils.linkType("Main|1", "Other|7"));
            Assert.Equal(2 * 480, toolUtils.linkLag("Main|1", "Other|7"));
        }

        [Fact]
        public void KeepsTheFractionOfALag()
        {
            // 1.5 days × 480 minutes is 720, so the fraction of the day is kept.
            PELNOTECTask first = new PELNOTECTask { Project = "Main", ID = "1", UniqueID = "Main|1", Subproject = "", Successors = "2FF+1.5d" };
            PELNOTECTask second = new PELNOTECTask { Project = "Main", ID = "2", UniqueID = "Main|2", Subproject = "", Successors = "" };
            ToolUtils toolUtils = new ToolUtils(new List<IBelrovelTask> { first, second }, false, "");
            toolUtils.buildData();
            toolUtils.buildSuccessors();

            Assert.Equal(720, toolUtils.linkLag("Main|1", "Main|2"));
        }
    }

    public class CriticalPathTests
    {
        // LongestPath.xml (UIDs): A=2 (2d) -> B=3 (3d, baseline 1d) and A -> C=4 (1d) with 2 days'
        // lag, both into D=5 (2d) -> E=6 (1d); F=7 (1d) -> G=8 (4d) is shorter. Summary 1 holds them.
        private static CriticalPath Trace(bool baseline, bool onePath)
        {
            // UseBaseline selects baseline durations and ShowOnePath keeps a single path among
            // tied ones, as the tests below expect.
            return new CriticalPath(ToolData.Set("LongestPath.xml"), ToolData.Info("LongestPath.xml"), Path.GetTempPath(), null)
            {
                UseBaseline = baseline,
                ShowOnePath = onePath
            };
        }

        /// <summary>
        /// Joins each path's unique ids with commas, as in "2,3,5,6".
        /// </summary>
        private static string[] Paths(CriticalPath cp)
        {
            return cp.CriticalPaths.Select(p => string.Join(",", p)).ToArray();
        }

        [Theory]
        // A-B-D-E: 2+3+2+1 days; A-C-D-E: 2+(2 lag)+1+2+1 days.
        [InlineData(false, new[] { "2,3,5,6", "2,4,5,6" })]
        // Baseline: A-B-D-E is 2+1+2+1 days, so only A-C-D-E is 8 days.
        [InlineData(true, new[] { "2,4,5,6" })]
        public void TracesTheLongestPathsToTheProjectFinish(bool baseline, string[] expected)
        {
            ProjectInformation info = ToolData.Info("LongestPath.xml");
            CriticalPath cp = Trace(baseline, false);

            // calculatePath returns the number of paths found, which equals TotalPaths. Without
            // baseline both paths are 8 days, since 2+3+2+1 and 2+2+1+2+1 both make 8. getDuration
            // gives B as 3 × 480 = 1440 minutes, or 480 from its 1-day baseline.
            Assert.Equal(expected.Length, cp.calculatePath(info.StartDate, info.FinishDate));
            Assert.Equal(expected.Length, cp.TotalPaths);
            Assert.Equal(expected, Paths(cp));
            Assert.Equal(8f, cp.LongestPathLengthInDays);
            Assert.Equal((baseline ? 1 : 3) * 480, cp.getDuration("3"));
        }

        [Fact]
        public void StopsAtTheEndDateAndListsOnePathWhenAsked()
        {
            // E finishes on 11 March, after the end; D ends both tied 7-day paths.
            ProjectInformation info = ToolData.Info("LongestPath.xml");
            CriticalPath cp = Trace(false, true);

            // With the end at 5 pm on 10 March, E is left out. A-B-D is 2+3+2 = 7 days and A-C-D
            // is 2+2+1+2 = 7 days, and ShowOnePath keeps only A-B-D.
            Assert.Equal(1, cp.calculatePath(info.StartDate, new DateTime(2026, 3, 10, 17, 0, 0)));
            Assert.Equal(new[] { "2,3,5" }, Paths(cp));
            Assert.Equal(7f, cp.LongestPathLengthInDays);
        }

        [Theory]
        [InlineData(false, "C", "2,4", 5f)]
        [InlineData(true, "B", "2,3", 3f)]
        public void TracesTheLongestPathToATask(bool baseline, string taskName, string expected, float days)
        {
            ProjectInformation info = ToolData.Info("LongestPath.xml");
            IBelrovelTask endTask = ToolData.Tasks("LongestPath.xml").Single(t => t.Name == taskName);
            CriticalPath cp = Trace(baseline, false);

            // With an end task the trace stops there. A to C is 2 + 2 lag + 1 = 5 days, and with
            // baselines A to B is 2 + 1 = 3 days.
            Assert.Equal(1, cp.calculatePath(info.StartDate, endTask));
            Assert.Equal(new[] { expected }, Paths(cp));
            Assert.Equal(days, cp.LongestPathLengthInDays);
        }

        [Fact]
        public void AFileThatCannotBeReadEndsInTheProvidersMessage()
        {
            // The window's worker run on a project picked from the recent projects.
            string path = Path.Combine(Path.GetTempPath(), "Missing.xml");
            LPSettings settings = new LPSettings
            {
                ProjectItem = new ProjectHistoryItem { FriendlyName = path, ProjectIdentifier = path, TaskProviderId = Globals.ProjectTaskProviderId },
                ApplicationFolder = Path.GetTempPath(),
                Settings = new LongestPathSettings { LongestPathUseProjectStart = true, LongestPathUseProjectEnd = true }
            };
            CriticalPath cp;

            // Trace returns -1 and still hands out the CriticalPath, whose CalcError holds the
            // provider's not-found message.
            Assert.Equal(-1, settings.Trace(null, out cp));
            Assert.Equal("The project file " + path + " was not found.", cp.CalcError);
        }

        [Fact]
        public void ACircleOfLinksHasNoLongestPath()
        {
            ProjectInformation info = ToolData.Info("Cycles.xml");
            CriticalPath cp = new CriticalPath(ToolData.Set("Cycles.xml"), info, Path.GetTempPath(), null);

            // Cycles.xml links tasks in circles, so calculatePath returns -1 and CalcError
            // mentions a circle.
            Assert.Equal(-1, cp.calculatePath(info.StartDate, info.FinishDate));
            Assert.Contains("circle", cp.CalcError);
        }
    }

    public class DCMAToolTests
    {
        private static DCMAToolOld Assess(string file, bool ignoreConstraints)
        {
            // LOE mapping and the planning period are turned off, so only IgnoreConstraints varies
            // between calls.
            return new DCMAToolOld(new DCMASettings
            {
                ProjectItem = ToolData.Set(file),
                ApplicationFolder = Path.GetTempPath(),
                LOEMappingRelationship = MappingRelationship.NotIdentified,
                PlanningPeriod = DetailPlanningPeriod.NoPlanningPeriod,
                IgnoreConstraints = ignoreConstraints
            }, null);
        }

        private static string[] Keys(Dictionary<string, IBelrovelTask> tasks)
        {
            // Sorting the keys keeps the comparisons independent of dictionary order.
            return tasks.Keys.OrderBy(k => k).ToArray();
        }

        // Dcma.xml, status date 11 March: 1 Done; 2 Late (baselined to finish 6 March, running);
        // 3 linked SS+1d; 4 FF-1d, must start on, -1 day of float; 5 half a day, no successor,
        // 55 days of float, no cost; 6 unlinked, 50 days, starts 10 March unstarted, start no
        // later than, no cost; 7 a milestone (no baseline duration, not counted).
        [Theory]
        [InlineData(false, new[] { "4", "6" })]
        [InlineData(true, new[] { "4" })]
        public void CountsTheFourteenPoints(bool ignoreConstraints, string[] hardConstraints)
        {
            DCMAToolOld tool = Assess("Dcma.xml", ignoreConstraints);

            // 6 tasks are counted, because the milestone is left out. Task 1 is the one complete
            // task, leaving 5 incomplete.
            Assert.True(tool.calculate(), tool.LastError);
            Assert.Equal(6, tool.numTotalTasks());
            Assert.Equal(1, tool.numCompleteTasks());
            Assert.Equal(5, tool.numIncompleteTasks());
            Assert.Equal(new[] { "5", "6" }, Keys(tool.MissingLogicTasks));
            Assert.Equal(new[] { "4" }, Keys(tool.HaveLeadTasks));
            Assert.Equal(new[] { "3" }, Keys(tool.HaveLagTasks));
            // Link counts by type: FS 2, SS 1 from task 3, FF 1 from task 4, and SF 0.
            Assert.Equal(new[] { 2, 1, 1, 0 }, new[] { "FS", "SS", "FF", "SF" }.Select(tool.getLinksByType));
            // Task 6's start-no-later-than counts as a hard constraint only when constraints are
            // not ignored. Task 4's must-start-on stays in both rows.
            Assert.Equal(hardConstraints, Keys(tool.HardConstraintTasks));
            Assert.Equal(new[] { "5" }, Keys(tool.HighFloatTasks));
            Assert.Equal(new[] { "4" }, Keys(tool.NegativeFloatTasks));
            Assert.Equal(new[] { "6" }, Keys(tool.HighDurationTasks));
            Assert.Equal(new[] { "6" }, Keys(tool.InvalidForecastDatesTasks));
            // Task 5 has no cost either, but is shorter than a day.
            Assert.Equal(new[] { "6" }, Keys(tool.NoAssignedResourcesTasks));
            // Baselined as complete: 1 and 2, of which only 1 is complete.
            Assert.Equal(new[] { "2" }, Keys(tool.TraditionalBEITasks));
            // 1 complete out of 2 baselined to finish gives 0.5.
            Assert.Equal(0.5f, tool.TraditionalBEIScore);
        }

        [Fact]
        public void NeedsAStatusDate()
        {
            // LongestPath.xml has no status date, so calculate fails with a single message.
            DCMAToolOld tool = Assess("LongestPath.xml", false);

            Assert.False(tool.calculate());
            Assert.Single(tool.Messages);
        }
    }

    public class ScheduleCompareTests
    {
        [Fact]
        public void FindsTheAddedRemovedAndChangedTasks()
        {
            // LongestPath2.xml is the next version: B (3) takes 4 days, G (8) is gone, H (9) is new
            // and follows F (7).
            ScheduleCompareTool tool = new ScheduleCompareTool(ToolData.Set("LongestPath.xml"), ToolData.Set("LongestPath2.xml"),
                CriteriaFieldType.UniqueID, CriteriaFieldType.UniqueID, null);

            // Tasks are matched by UniqueID in both files. B's longer duration moves its finish
            // but not its start. F is listed under successor changes because H now follows it.
            Assert.True(tool.Calculate(), tool.LastError);
            Assert.Equal(new[] { "9" }, tool.AddedTasks.Keys.Cast<string>());
            Assert.Equal(new[] { "8" }, tool.RemovedTasks.Keys.Cast<string>());
            Assert.Equal(new[] { "3" }, tool.DurationChangedKeys.Cast<string>());
            Assert.Equal(new[] { "3" }, tool.FinishChangedKeys.Cast<string>());
            Assert.Empty(tool.StartChangedKeys);
            Assert.Equal(new[] { "7" }, tool.SuccessorChanges.Cast<string>());
        }

        [Fact]
        public void StopsWhenTheSecondScheduleCannotBeRead()
        {
            ScheduleCompareTool tool = new ScheduleCompareTool(ToolData.Set("LongestPath.xml"), ToolData.Set("Missing.xml"),
                CriteriaFieldType.UniqueID, CriteriaFieldType.UniqueID, null);

            // An unreadable second file makes Calculate return false with the file name in
            // LastError, and no removed tasks are recorded.
            Assert.False(tool.Calculate());
            Assert.Contains("Missing.xml", tool.LastError);
            Assert.Empty(tool.RemovedTasks);
        }
    }
}
