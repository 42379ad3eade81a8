/*
 * Reads the sample schedule once through the task provider plug-in, scores it against five plug-in
 * criteria and two filter criteria, and checks the extracted tasks, each criterion's counts,
 * percentages and matched ids, and the prerequisite flags. One lazily built run is shared by every
 * test. It extracts the tasks into a ScoringInputItems, builds the criteria and a one-report set
 * naming each of them, then calls PerformScore once. The tests only read from that run, so the
 * order in which xUnit runs them does not matter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;
using PluginManager;
using Xunit;

namespace GALDEVIO.Tests.Provider
{
    using Criteria = GALDEVIOCommon.Objects.Criteria;

    /// <summary>
    /// The sample schedule read through the task provider loaded from Plugins and scored as the
    /// analyzer does. Its 11 tasks (8-hour days): 1 Design and 5 Construction summaries; 2 done;
    /// 3, 4 (milestone) and 6-11 open; 6 SNET; links 2→3, 3→4 FS+2d, 3→6 SS+5d, 4→7, 6→8, 7→8,
    /// 8→9 FF+2d, 7→10 SS, 9→11 (milestone); Text1 "Responsible" empty on 1, 4, 5, 10, 11; Number1
    /// set on 2, 3, 6, 7, 8 and Flag1 only on 6; 6-10 are at least a day long.
    /// </summary>
    public class SampleScoringTests
    {
        /// <summary>
        /// Builds a project set tied to the project task provider, with one ProjectFileSet per
        /// given file name in argument order; with no names the set has no files.
        /// </summary>
        public static ProjectSetItem Set(params string[] files)
        {
            var set = new ProjectSetItem { Name = "Sample", TaskProviderId = Globals.ProjectTaskProviderId };
            foreach (string file in files)
                set.ProjectFiles.Add(new ProjectFileSet { FileName = file });
            return set;
        }

        /// <summary>
        /// Lazy with its default thread-safety mode runs the factory once and caches its result, or
        /// the exception it threw, for every later Value. A failure while building the run
        /// therefore reappears in each test that reads Run.Value.
        /// </summary>
        static readonly Lazy<(ScoringInputItems Inputs, ScoringEngine Engine, bool Scored)> Run = new Lazy<(ScoringInputItems, ScoringEngine, bool)>(() =>
        {
            var inputs = new ScoringInputItems();
            var abstracter = new TaskAbstracter();
            // ExtractTasks fills both the tasks-by-project and project-info dictionaries of
            // inputs. If it returns false, the assertion throws with the abstracter's errors
            // joined by spaces, and no scoring happens.
            Assert.True(abstracter.ExtractTasks(inputs.ExtractedTasksByProject, inputs.ProjectInfo, new List<ProjectSetItem> { Set(TestFiles.Sample) }), string.Join(" ", abstracter.ErrorList));

            // Field-type criteria inputs carry the provider's own CriteriaFieldDefinition, looked
            // up by field name. Single throws if the provider lists that name zero or several
            // times.
            ITaskProvider provider = TaskProviderPluginManager.Instance.GetTaskProviderById(Globals.ProjectTaskProviderId);
            Func<string, CriteriaFieldDefinition> field = name => provider.GetCustomFields().Single(f => f.Name == name);
            // The criteria are five plug-in criteria, two of them with a prerequisite on
            // ConstrainedTasks and two reading custom fields, plus two filter criteria. Of those,
            // one goes through the application's all-tasks filter and one through the filter named
            // for the project file.
            inputs.CriteriaList = new List<Criteria>
            {
                PlugIn("MissingSuccessors", "{8D2852AE-4DC5-45e5-BE00-305AA31D00D9}", Prerequisite(ScorecardColors.ScorecardGreen)),
                PlugIn("ConstrainedTasks", "{128DA9D1-528B-49e5-87C8-F2891C7D391A}"),
                PlugIn("NoFinishToStartPred", "{1098F5C3-BAD7-4c34-8C40-35520AEA8086}", Prerequisite(ScorecardColors.ScorecardRed)),
                PlugIn("CostAccountManager", "{6208DBFC-DAAD-4ce6-9300-68E07FB229F9}", null, new CriteriaInput("CAM Field", CriteriaInputType.Field, field("Text1"))),
                PlugIn("MilestoneWeight3", "{B32C7AB1-A29B-4771-B66C-1B6F6CDE5A10}", null,
                    new CriteriaInput("MPM Milestone Flag", CriteriaInputType.Field, field("Flag1")), new CriteriaInput("Milestone Weight", CriteriaInputType.Field, field("Number1"))),
                new Criteria { FilterId = "AllTasksFilter", Name = "AllTasksFilter", ScoringSource = ScoringSource.CustomGALDEVIOFilters, CustomFilterID = new FilterItemManager().GetAllTasksFilterID().ToString() },
                new Criteria { FilterId = "AllTasksFileFilter", Name = "AllTasksFileFilter", ScoringSource = ScoringSource.ProjectFile, FilterName = ProjectTaskProvider.AllTasksFilterName },
            };

            var report = new ReportItem { Name = "Sample" };
            // Each report entry points at its criterion through FilterId, which PlugIn sets equal
            // to the criterion's name.
            inputs.CriteriaList.ForEach(c => report.ReportItems.Add(new ReportItemInformation { CriteriaId = c.FilterId }));
            var reportSet = new ReportSetItem();
            reportSet.ReportItems.Add(report);
            inputs.ReportItems.Add(reportSet);

            var engine = new ScoringEngine();
            // PerformScore's result is stored rather than asserted here, so the scoring tests can
            // show Engine.LastError when it is false.
            return (inputs, engine, engine.PerformScore(inputs));
        });

        /// <summary>
        /// Every plug-in criterion gets lower-is-better grading with LeftValue 15 and MiddleValue
        /// 20, and uses the given name as both FilterId and Name. A null prerequisite or an empty
        /// inputs array leaves PrerequisiteCriteria and CriteriaInputs as the Criteria constructor
        /// made them.
        /// </summary>
        static Criteria PlugIn(string name, string pluginId, PrerequisiteCriteriaItem prerequisite = null, params CriteriaInput[] inputs)
        {
            var criteria = new Criteria { FilterId = name, Name = name, CriteriaId = pluginId, Grading = GradingType.LowerIsBetter, LeftValue = 15, MiddleValue = 20 };
            if (prerequisite != null)
                criteria.PrerequisiteCriteria.Add(prerequisite);
            if (inputs.Length > 0)
                criteria.CriteriaInputs = inputs.ToList();
            return criteria;
        }

        // ConstrainedTasks scores 12.5, at most LeftValue 15: green.
        static PrerequisiteCriteriaItem Prerequisite(ScorecardColors color) =>
            new PrerequisiteCriteriaItem { FilterId = "ConstrainedTasks", IsEqual = true, ScoreCardColor = color };

        [Fact]
        public void TaskAbstracterReadsTheSampleThroughThePlugInProvider()
        {
            // The plug-in loader must offer a ProjectTaskProvider with the expected id, because
            // Set names the provider only by that id.
            Assert.Contains(new PluginLoader().GetPluginList<ITaskProvider>(typeof(ITaskProvider)), p => p is ProjectTaskProvider && p.Id == Globals.ProjectTaskProviderId);
            var inputs = Run.Value.Inputs;

            var key = Assert.Single(inputs.ExtractedTasksByProject.Keys);
            Assert.Equal(TestFiles.Sample, key.ProjectItem.FileName);
            Assert.Equal(Globals.ProjectTaskProviderId, key.TaskProviderId);
            // Tasks keep the file's order, with unique ids 1 through 11 as strings.
            Assert.Equal(Enumerable.Range(1, 11).Select(i => i.ToString()), inputs.ExtractedTasksByProject[key].Select(t => t.UniqueID));
            Assert.All(inputs.ExtractedTasksByProject[key], t => Assert.IsType<PELNOTECTask>(t));

            // ProjectInfo is keyed by the project file's path, the same string given to Set.
            ProjectInformation info = inputs.ProjectInfo[TestFiles.Sample];
            Assert.IsType<ProjectTaskProvider>(info.TaskProvider);
            Assert.Equal("Sample.xml", info.ProjectName);
            // DayDuration 8 is the 8-hour day on which the durations in the class summary are
            // based.
            Assert.Equal(8, info.DayDuration);
            Assert.Equal(new DateTime(2026, 3, 27, 17, 0, 0), info.StatusDate);
            Assert.Equal(new DateTime(2026, 3, 2, 8, 0, 0), info.StartDate);
            Assert.Equal(new DateTime(2026, 5, 5, 17, 0, 0), info.FinishDate);
        }

        /// <summary>
        /// For MissingSuccessors, ConstrainedTasks, NoFinishToStartPred and both filters, percent
        /// is matched over total times 100, e.g. 3 of 6 gives 50. For CostAccountManager and
        /// MilestoneWeight3, the expected percent equals the matched count instead (5 and 4).
        /// </summary>
        [Theory]
        [InlineData("MissingSuccessors", 2, 8, 25f, "10,11")]
        [InlineData("ConstrainedTasks", 1, 8, 12.5f, "6")]
        [InlineData("NoFinishToStartPred", 3, 6, 50f, "6,9,10")]
        [InlineData("CostAccountManager", 5, 11, 5f, "1,4,5,10,11")]
        [InlineData("MilestoneWeight3", 4, 11, 4f, "2,3,7,8")]
        [InlineData("AllTasksFilter", 11, 11, 100f, "1,2,3,4,5,6,7,8,9,10,11")]
        [InlineData("AllTasksFileFilter", 11, 11, 100f, null)]
        public void ScoringEngineScoresTheSample(string criteria, int matched, int total, float percent, string marked)
        {
            // If scoring failed, the engine's LastError becomes the assertion message.
            Assert.True(Run.Value.Scored, Run.Value.Engine.LastError);

            // Scores holds one entry per project key. Single asserts that the sample is the only
            // project, and the criterion is then looked up by name.
            Score score = Run.Value.Engine.Scores.Values.Single()[criteria];

            Assert.Equal(matched, score.Matched);
            Assert.Equal(total, score.Total);
            // Percent is compared to 3 decimal places, so float rounding in the engine does not
            // fail the check.
            Assert.Equal(percent, score.Percent, 3);
            // A null marked list skips the id check, which is what happens for AllTasksFileFilter.
            if (marked != null)
                Assert.Equal(marked.Split(','), score.MatchedIds);
        }

        /// <summary>
        /// ConstrainedTasks grades green, so only the prerequisite asking for green is met. The
        /// criterion with the unmet prerequisite is still scored, as the theory above shows.
        /// </summary>
        [Theory]
        [InlineData("MissingSuccessors", true)]   // wants ConstrainedTasks green
        [InlineData("NoFinishToStartPred", false)] // wants it red
        public void PrerequisitesFlagTheScores(string criteria, bool satisfied)
        {
            Assert.True(Run.Value.Scored, Run.Value.Engine.LastError);

            Assert.Equal(satisfied, Run.Value.Engine.Scores.Values.Single()[criteria].PrerequisitesSatisfied);
        }
    }
}
