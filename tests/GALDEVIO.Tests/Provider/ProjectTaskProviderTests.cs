/*
 * Reads the sample schedule through ProjectTaskProvider and TaskAbstracter and checks minutes,
 * link texts and custom field values. It also checks how a field missing from a task is mapped
 * through Initialize settings. Failures are reported through return values, LastError, HadError
 * and ErrorList rather than exceptions. The last two tests feed extracted tasks into ScoringEngine
 * with a criterion whose source is the project file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;
using Xunit;

namespace GALDEVIO.Tests.Provider
{
    using Criteria = GALDEVIOCommon.Objects.Criteria;

    /// <summary>
    /// The provider's conversion rules on the sample schedule (see SampleScoringTests) and its
    /// error paths.
    /// </summary>
    public class ProjectTaskProviderTests
    {
        /// <summary>
        /// Tests that inspect HadError or LastError create their own provider rather than use this
        /// shared instance.
        /// </summary>
        static readonly ProjectTaskProvider Provider = new ProjectTaskProvider();

        static List<IBelrovelTask> SampleTasks()
        {
            // The sample set is one file, so ConvertTasks adds one entry and Single takes its task
            // list. The provider's LastError is the assertion message.
            var tasks = new Dictionary<ExtractedTaskInformation, List<IBelrovelTask>>();
            Assert.True(Provider.ConvertTasks(tasks, new Dictionary<string, ProjectInformation>(), SampleScoringTests.Set(TestFiles.Sample).ToProjectSetPackage()), Provider.LastError);
            return tasks.Values.Single();
        }

        /// <summary>
        /// Converts the sample again on every call and picks the task by name, so each name used
        /// must occur exactly once.
        /// </summary>
        static IBelrovelTask Task(string name) => SampleTasks().Single(t => t.Name == name);

        [Theory]
        [InlineData("Procure pumps", "Duration", 7200)]          // 120 h = 15 days of 480 minutes
        [InlineData("Procure pumps", "TotalSlack", 5760)]        // 12 days
        [InlineData("Civil works", "Work", 19200)]
        [InlineData("Commissioning", "BaselineDuration", 2400)]
        public void DurationsSlackAndWorkAreMinutes(string name, string field, double minutes)
        {
            // Reads the property named in the row through reflection and casts it to double. Each
            // field named must therefore be a double property of IBelrovelTask.
            Assert.Equal(minutes, (double)typeof(IBelrovelTask).GetProperty(field).GetValue(Task(name)));
        }

        [Theory]
        [InlineData("Week", 2400)]       // five 8-hour days
        [InlineData("Month", 9600)]      // twenty days
        [InlineData("ElapsedDay", 1440)] // 24 hours
        public void TimeUnitsBecomeMinutes(string unit, double minutes)
        {
            // Creates one unit of the named TimeValue subclass from the library's assembly, using
            // its constructor that takes a double. ToMinutes with 8 hours a day gives 5 × 8 × 60 =
            // 2400 for a week. An elapsed day stays 1440 whatever the working day is.
            var one = (pelnotec.TimeValue)System.Activator.CreateInstance(typeof(pelnotec.TimeValue).Assembly.GetType("pelnotec." + unit), 1.0);

            Assert.Equal(minutes, PELNOTECTask.ToMinutes(one, 8));
        }

        [Theory]
        [InlineData("Detailed design", "2", "4FS+2d,6SS+5d", "1.1")]
        [InlineData("Install pumps", "6,7", "9FF+2d", "2.1,2.2")]
        [InlineData("Prepare O&M manuals", "7SS", "", "2.2SS")]
        [InlineData("Site survey", "", "3", "")]
        public void LinksAreTextByIdUniqueIdAndWbs(string name, string predecessors, string successors, string wbsPredecessors)
        {
            IBelrovelTask task = Task(name);

            Assert.Equal(predecessors, task.Predecessors);
            Assert.Equal(successors, task.Successors);
            Assert.Equal(predecessors, task.UniqueIDPredecessors); // unique ids equal ids in the sample
            Assert.Equal(successors, task.UniqueIDSuccessors);
            Assert.Equal(wbsPredecessors, task.WBSPredecessors);
        }

        [Theory]
        [InlineData("Procure pumps", "Text1", "Procurement")]
        [InlineData("Procure pumps", "Flag1", true)]
        [InlineData("Procure pumps", "Cost1", 5000.0)]       // the file holds cents
        [InlineData("Design approval", "Text1", "")]
        public void CustomFieldsAreReadByTheirDefinitions(string name, string field, object value)
        {
            // Single requires GetCustomFields to list each custom field name once. An empty Text1
            // reads as "", not null.
            CriteriaFieldDefinition definition = Provider.GetCustomFields().Single(f => f.Name == field);

            Assert.Equal(CriteriaFieldDesignation.UserDefined, definition.Designation);
            Assert.Equal(value, Provider.GetFieldValue(definition, Task(name)));
        }

        [Fact]
        public void AFieldTheTaskLacksIsMappedBySettingsOrRefused()
        {
            var provider = new ProjectTaskProvider();
            IBelrovelTask task = Task("Civil works");
            // The task has no Responsible field. Unmapped, GetFieldValue returns null and records
            // an error naming the field. After Initialize maps Responsible to Text1, the same
            // definition reads Text1.
            CriteriaFieldDefinition responsible = CriteriaUtils.GetFieldDefinition(new CriteriaInput("CAM Field", CriteriaInputType.Field, "Responsible"));

            Assert.Null(provider.GetFieldValue(responsible, task));
            Assert.True(provider.HadError);
            Assert.Contains("Responsible", provider.LastError);

            provider.Initialize(new Dictionary<string, string> { { "Responsible", "Text1" } });
            Assert.Equal("Civil contractor", provider.GetFieldValue(responsible, task));
        }

        [Fact]
        public void AMissingFileFailsTheSetButTheOtherFilesAreRead()
        {
            string missing = Path.Combine(TestFiles.Root, "stubs", "mpxj", "samples", "Missing.xml");
            var abstracter = new TaskAbstracter();
            var tasks = new Dictionary<ExtractedTaskInformation, List<IBelrovelTask>>();
            var info = new Dictionary<string, ProjectInformation>();

            // The missing file gives exactly one error entry and adds nothing to tasks or info.
            // GetProjectInformation then returns null for it.
            Assert.False(abstracter.ExtractTasks(tasks, info, new List<ProjectSetItem> { SampleScoringTests.Set(missing) }));
            Assert.Contains("Missing.xml was not found", Assert.Single(abstracter.ErrorList));
            Assert.Empty(tasks);
            Assert.Null(abstracter.GetProjectInformation(SampleScoringTests.Set(missing)));

            // With two files each unique id is qualified by its file's name.
            Assert.False(abstracter.ExtractTasks(tasks, info, new List<ProjectSetItem> { SampleScoringTests.Set(TestFiles.Sample, missing) }));
            // Index 1 holds the task with unique id 2. StrippedUniqueID drops the "Sample|"
            // qualifier. ExtractTasks still returns false because one of the two files failed,
            // while info holds only the readable file.
            Assert.Equal("Sample|2", tasks.Values.Single()[1].UniqueID);
            Assert.Equal("2", tasks.Values.Single()[1].StrippedUniqueID());
            Assert.Equal(new[] { TestFiles.Sample }, info.Keys);
        }

        [Fact]
        public void WhatTheFileDoesNotHoldOrOnlyMicrosoftProjectDoesIsRefused()
        {
            var provider = new ProjectTaskProvider();
            var sample = new ProjectItemData { Name = TestFiles.Sample };

            Assert.Empty(provider.GetFilterList(sample)); // an XML schedule holds no filters
            Assert.True(provider.SetActiveProject(sample));
            // The all-tasks filter counts the given ids present in the file. "2" and "3" exist and
            // "99" does not, so the count is 2. A named filter the file lacks counts 0 and sets
            // LastError.
            Assert.Equal(2, provider.CountByFilter(ProjectTaskProvider.AllTasksFilterName, new List<string> { "2", "3", "99" }));
            Assert.Equal(0, provider.CountByFilter("Critical", new List<string> { "2" }));
            Assert.Contains("filter Critical is not in the project file", provider.LastError);

            // Applying a filter to tasks and reading the selected task need Microsoft Project.
            // Both fail with a message naming it and leave HadError set.
            Assert.False(provider.PerformFilterOnTasks(new List<string> { "2" }));
            Assert.Contains("Microsoft Project", provider.LastError);
            Assert.Null(provider.GetSelectedTask());
            Assert.True(provider.HadError);
        }

        /// <summary>
        /// Builds scoring inputs from the sample with one project-file criterion and one report.
        /// The report's item refers to that criterion through the shared id "critical".
        /// </summary>
        static ScoringInputItems FileFilterInputs(string filterName)
        {
            var inputs = new ScoringInputItems();
            Assert.True(new TaskAbstracter().ExtractTasks(inputs.ExtractedTasksByProject, inputs.ProjectInfo, new List<ProjectSetItem> { SampleScoringTests.Set(TestFiles.Sample) }));
            var criteria = new Criteria { FilterId = "critical", Name = "Critical", ScoringSource = ScoringSource.ProjectFile, FilterName = filterName };
            inputs.CriteriaList.Add(criteria);
            var report = new ReportItem();
            report.ReportItems.Add(new ReportItemInformation { CriteriaId = "critical" });
            var reportSet = new ReportSetItem();
            reportSet.ReportItems.Add(report);
            inputs.ReportItems.Add(reportSet);
            return inputs;
        }

        [Fact]
        public void AFileFilterCriterionWithAFilterTheFileLacksStopsTheScoring()
        {
            var inputs = FileFilterInputs("Critical");
            var engine = new ScoringEngine();

            // The missing filter stops PerformScore, and the provider's message starts LastError.
            Assert.False(engine.PerformScore(inputs));
            Assert.StartsWith("The filter Critical is not in the project file", engine.LastError);
        }

        [Fact]
        public void AFileFilterCriterionScoresAProjectWithNoTasks()
        {
            var inputs = FileFilterInputs(ProjectTaskProvider.AllTasksFilterName);
            // Emptying the single project's task list shows that a file-filter criterion scores
            // zero matches instead of failing.
            inputs.ExtractedTasksByProject.Values.Single().Clear();
            var engine = new ScoringEngine();

            Assert.True(engine.PerformScore(inputs), engine.LastError);
            Assert.Equal(0, engine.ScoresByProject.Values.Single().Single().Matched);
        }
    }
}
