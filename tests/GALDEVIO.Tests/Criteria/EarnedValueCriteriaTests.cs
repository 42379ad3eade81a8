/*
 * Runs earned-value criteria against a fake task provider that answers each field from a per-field
 * column of values, then checks the matched count, total, score and marked task IDs each criterion
 * reports. MpmFields fills the columns for the four tasks from Tasks so that each criterion in the
 * theory data has exactly the matches listed there. One test pins the date-input format while the
 * culture is German. Another shows that a field with no value ends the run with an error, keeping
 * the counts reached before it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using MIVEVAN;
using Xunit;
using static GALDEVIO.Tests.Common.TestTasks;

namespace GALDEVIO.Tests.Criteria
{
    public class EarnedValueCriteriaTests
    {
        /// <summary>
        /// Test double: serves each field from a table of values for tasks 1 to 4; a field or task
        /// the table lacks reads as null (an empty field).
        /// </summary>
        class FieldTableProvider : ITaskProvider
        {
            /// <summary>
            /// Keyed by field type; each array holds the values for tasks 1, 2, 3 and 4 in that
            /// order.
            /// </summary>
            public readonly Dictionary<CriteriaFieldType, object[]> Values = new Dictionary<CriteriaFieldType, object[]>();

            public object GetFieldValue(CriteriaFieldDefinition fieldDefinition, IBelrovelTask task)
            {
                object[] column;
                // The row is UniqueID minus one, so task "3" reads index 2. A UniqueID that is not
                // a number makes int.Parse throw.
                int row = int.Parse(task.UniqueID) - 1;
                // Null comes back both for a field type with no column and for a row past the
                // column's end. For example, a two-entry column gives null for task 3.
                return Values.TryGetValue(fieldDefinition.FieldType, out column) && row < column.Length ? column[row] : null;
            }

            public string Id => "test";
            public string ProviderName => "test";
            public string LastError => "";
            public bool HadError => false;
            public EventHandler<TaskExtractionArgs> ExtractionUpdate { get; set; }
            public List<ErrorTask> ErrorTasks => new List<ErrorTask>();
            public bool HasCustomSettings => false;
            public bool HasDefaultSettings => false;
            public bool CanRunFilter => false;
            public string ImageFilename => "";
            /// <summary>
            /// A test that reaches any member throwing NotSupportedException fails with that
            /// exception instead of getting a made-up value.
            /// </summary>
            public bool ConvertTasks(Dictionary<ExtractedTaskInformation, List<IBelrovelTask>> tasksByProject, Dictionary<string, ProjectInformation> projectInfo, ProjectSetPackage projectSet) => throw new NotSupportedException();
            public ProjectInformation GetProjectInformation(ProjectItemData projectItem) => throw new NotSupportedException();
            public bool SelectProjects(ref List<ProjectItemData> projects) => throw new NotSupportedException();
            public bool PerformFilterOnTasks(List<string> tasks) => throw new NotSupportedException();
            public bool SetActiveProject(ProjectItemData projectItem) => throw new NotSupportedException();
            public List<IBelrovelTask> RunFilter(ProjectItemData projectItem, string filterName) => throw new NotSupportedException();
            public List<string> GetFilterList(ProjectItemData projectItem) => throw new NotSupportedException();
            public int CountByFilter(string filterName, List<string> filteredIds) => throw new NotSupportedException();
            public bool IsConfigured(Dictionary<string, string> settings) => true;
            public IBelrovelTask GetSelectedTask() => null;
            public bool ShowCustomSettingsForm(ref Dictionary<string, string> settings) => false;
            public string RenderItemName(ProjectItemData projectItemData) => "";
            public string RenderItemShortName(ProjectItemData projectItemData) => "";
            public Dictionary<string, string> GetDefaultSettings() => new Dictionary<string, string>();
            public List<CriteriaFieldDefinition> GetCustomFields() => new List<CriteriaFieldDefinition>();
            public bool Initialize(Dictionary<string, string> settings) => true;
        }

        /// <summary>1 summary of 25 days; 2 of 8 days; 3 of 2 days; 4 a milestone.</summary>
        static List<IBelrovelTask> Tasks() => new List<IBelrovelTask>
        {
            Make("1", t => { t.Summary = true; t.Duration = 25 * 480; }),
            Make("2", t => t.Duration = 8 * 480),
            Make("3", t => t.Duration = 2 * 480),
            Make("4", t => t.Milestone = true),
        };

        /// <summary>
        /// DayDuration is 8 hours, so 480 minutes is one day and the durations in Tasks come to 25,
        /// 8 and 2 days.
        /// </summary>
        static ProjectInformation Project(FieldTableProvider provider) => new ProjectInformation { DayDuration = 8, TaskProvider = provider };

        static FieldTableProvider MpmFields()
        {
            var p = new FieldTableProvider();
            // EVMethod: LOE with an import flag set, summaries exempt.
            p.Values[CriteriaFieldType.BelrovelEVME02TaskField] = new object[] { "LOE", "LOE", "LOE", "0/100" };
            // Task 1 has flag EVME01 set but is a summary, so it is exempt. Task 2 is LOE with
            // EVME03 set and is the only match. Task 3 is LOE with neither flag set, and task 4 is
            // not LOE.
            p.Values[CriteriaFieldType.BelrovelEVME01TaskField] = new object[] { true, false, false, true };
            p.Values[CriteriaFieldType.BelrovelEVME03TaskField] = new object[] { false, true, false, true };
            // EVMethod3: 0/100 longer than 5 days, summaries included.
            p.Values[CriteriaFieldType.GALDEVIO_MPM_EV_Method] = new object[] { "0/100", "0/100", "0/100", "LOE" };
            p.Values[CriteriaFieldType.GALDEVIO_MPM_Import_Flag_1] = new object[] { false, false, false, false };
            p.Values[CriteriaFieldType.GALDEVIO_MPM_Import_Flag_2] = new object[] { false, false, false, false };
            // CostAccountManager: only an exactly empty CAM.
            p.Values[CriteriaFieldType.Responsible_CostAccountManager] = new object[] { "Ann", "", " ", "Bob" };
            // WBSElement4: WBS element n/a with a nonzero milestone weight, non-summaries only.
            p.Values[CriteriaFieldType.Performance_PerformanceMethod] = new object[] { "", "LOE", "LOE", "LOE" };
            p.Values[CriteriaFieldType.Performance_WbsElement] = new object[] { "na", "N/A", "na", "1.2" };
            // Task 1 is a summary and is left out, which is why the total is 3. Task 2's "N/A"
            // with weight 480 is the only match. Task 3 is "na" but has weight 0, and task 4 has a
            // real WBS element.
            p.Values[CriteriaFieldType.Performance_MilestoneWeight] = new object[] { 9.0, 480.0, 0.0, 5.0 };
            // EVPctComplete6: 50/50 with a percentage other than 0, 50 or 100.
            p.Values[CriteriaFieldType.EVMethod_Text] = new object[] { "50/50", "50/50", "50/50", "LOE" };
            // 50 and 100 are allowed percentages, and task 4 is not 50/50, so only task 2's 25 is
            // marked.
            p.Values[CriteriaFieldType.EVPctComplete_Value] = new object[] { 50.0, 25.0, 100.0, 25.0 };
            p.Values[CriteriaFieldType.ElementType_Text] = new object[] { "", "P", "P", "M" };
            return p;
        }

        /// <summary>
        /// For every row, matched and score both equal the number of marked tasks. The totals
        /// differ only where a criterion leaves summaries out.
        /// </summary>
        [Theory]
        [InlineData(typeof(EVMethod), 4, "2")]
        [InlineData(typeof(EVMethod3), 4, "1,2")]
        [InlineData(typeof(CostAccountManager), 4, "2")]
        [InlineData(typeof(WBSElement4), 3, "2")]
        [InlineData(typeof(EVPctComplete6), 4, "2")]
        public void EarnedValueCriteriaReadTheirFieldsThroughTheProvider(Type type, int total, string marked)
        {
            var criterion = (ISPACriteria)Activator.CreateInstance(type);
            // Feeding GetInputs straight back into SetInputs runs each criterion with its default
            // input values.
            criterion.SetInputs(criterion.GetInputs());

            // LastError becomes the failure message, so a run that stops early shows why.
            Assert.True(criterion.PerformCalculation(Tasks(), Project(MpmFields())), criterion.LastError());

            string[] expected = marked.Split(',');
            Assert.Equal(expected.Length, criterion.GetMatched());
            Assert.Equal(total, criterion.GetTotal());
            Assert.Equal(expected.Length, criterion.GetScore());
            Assert.Equal(expected, criterion.GetMarkedTasks());
        }

        [Fact]
        public void PlanningPackagesStartingInTheFiscalMonthAreReadAsMonthDayYearInAnyCulture()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var provider = MpmFields();
                provider.Values[CriteriaFieldType.GALDEVIO_MPM_Element_Type] = new object[] { "P", "P", "P", "M" };
                var tasks = new List<IBelrovelTask>
                {
                    Make("1", t => t.Start = new DateTime(2026, 3, 31)), Make("2", t => t.Start = new DateTime(2026, 4, 1)),
                };
                var criterion = new ElementType2();
                var inputs = criterion.GetInputs();
                // The date is written month/day/year. The test expects it read that way under
                // de-DE, where the day usually comes first, so task 1 starting 31 March is marked
                // and task 2 starting 1 April is not.
                inputs[4].InputValue = "03/15/2026";

                Assert.True(criterion.PerformCalculation(tasks, Project(provider)), criterion.LastError());
                Assert.Equal(new[] { "1" }, criterion.GetMarkedTasks());

                // Text not in the MM/dd/yyyy form must fail the run rather than fall back to a
                // culture-based parse, and the error names the expected format.
                inputs[4].InputValue = "March 2026";
                Assert.False(criterion.PerformCalculation(tasks, Project(provider)));
                Assert.Contains("MM/dd/yyyy", criterion.LastError());
            }
            finally
            {
                // Restores the culture so the German setting does not leak into other tests.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AnEmptyFieldStopsTheRunWithAnError()
        {
            var provider = new FieldTableProvider();
            // With only two values, task 3 reads null from the provider.
            provider.Values[CriteriaFieldType.Responsible_CostAccountManager] = new object[] { "Ann", "" };
            ISPACriteria criterion = new CostAccountManager();

            Assert.False(criterion.PerformCalculation(Tasks(), Project(provider)));

            // The run stops at task 3. Task 2's empty CAM was already matched and task 1 counted,
            // which gives 1 of 2.
            Assert.Equal("Error obtaining value from Project for CAM Value field.  Task name: Task 3", criterion.LastError());
            Assert.Equal(1, criterion.GetMatched());
            Assert.Equal(2, criterion.GetTotal());
        }
    }
}
