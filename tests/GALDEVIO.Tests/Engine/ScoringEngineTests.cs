/*
 * Drives ScoringEngine directly with hand-built inputs: four tasks in one project, criteria scored
 * through a plug-in or a custom filter, and a report set naming which criteria to report. The
 * static constructor writes CustomFilters.xml, holding one Duration-over-900 filter, into a
 * temporary data folder before any test runs. PerformScore returns false and sets LastError when
 * it fails. On success, Scores maps each project to scores keyed by FilterId, for reported
 * criteria only, and GradeScore turns a score's percent into a colour.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;
using Xunit;
using static GALDEVIO.Tests.Common.TestTasks;

namespace GALDEVIO.Tests.Engine
{
    using Criteria = GALDEVIOCommon.Objects.Criteria;

    public class ScoringEngineTests
    {
        const string MilestoneTasksId = "{8B0874BA-4695-4815-867D-43648423BEE7}"; // 006's MilestoneTasks plug-in
        static readonly Guid LongTasksFilter = new Guid("0e6e1f55-7a1e-4d0c-9a3b-5d2f00000001");

        static ScoringEngineTests()
        {
            // The custom filter store lives in the program's data folder; the tests use their own.
            Globals.AppDataFolder = Path.Combine(Path.GetTempPath(), "engine-tests-" + Guid.NewGuid().ToString("N"));
            // The filter store sits in the ApplicationTitle subfolder of the data folder.
            string dataFolder = Path.Combine(Globals.AppDataFolder, Globals.ApplicationTitle);
            Directory.CreateDirectory(dataFolder);
            var longTasks = new FilterItem { ID = LongTasksFilter, Name = "Longer than 900 minutes" };
            longTasks.Items.Add(new FilterItemDetails { AndOr = "And", FieldName = "Duration", Operator = ComparisonOperator.GreaterThan, Value = "900" });
            using (var writer = new StreamWriter(Path.Combine(dataFolder, "CustomFilters.xml")))
            {
                // The store is serialised as a List<FilterItem>.
                new XmlSerializer(typeof(List<FilterItem>)).Serialize(writer, new List<FilterItem> { longTasks });
            }
        }

        // Four active tasks: 2 and 4 last longer than 900 minutes, 3 is a milestone.
        static ScoringInputItems Inputs(ExtractedTaskInformation project, List<Criteria> criteria, params Criteria[] reported)
        {
            var inputs = new ScoringInputItems { CriteriaList = criteria };
            // Durations of 480, 2400, none and 960 minutes mean only tasks 2 and 4 pass the
            // over-900 filter, and task 3 is the milestone.
            inputs.ExtractedTasksByProject.Add(project, new List<IBelrovelTask>
            {
                Make("1", t => t.Duration = 480), Make("2", t => t.Duration = 2400),
                Make("3", t => t.Milestone = true), Make("4", t => t.Duration = 960)
            });
            // This entry is keyed by the same file name that Project() uses, and gives 8-hour
            // days.
            inputs.ProjectInfo.Add("plan.xml", new ProjectInformation { DayDuration = 8 });
            var report = new ReportItem { Name = "Scorecard" };
            foreach (Criteria c in reported)
            {
                // A report cell names its criterion through CriteriaId, filled with the
                // criterion's FilterId.
                report.ReportItems.Add(new ReportItemInformation { CriteriaId = c.FilterId });
            }
            var reportSet = new ReportSetItem { Name = "Health" };
            reportSet.ReportItems.Add(report);
            inputs.ReportItems.Add(reportSet);
            return inputs;
        }

        static ExtractedTaskInformation Project() =>
            ExtractedTaskInformation.FromProject(new ProjectFileSet { FileName = "plan.xml" }, Globals.ProjectTaskProviderId);

        static Criteria LongTasks(GradingType grading, PrerequisiteCriteriaItem prerequisite)
        {
            // The 25 and 75 bands apply to the percentage of matched tasks.
            var c = new Criteria { Name = "Long tasks", ScoringSource = ScoringSource.CustomGALDEVIOFilters, Grading = grading, LeftValue = 25, MiddleValue = 75 };
            c.CustomFilterID = LongTasksFilter.ToString();
            c.PrerequisiteCriteria.Add(prerequisite);
            return c;
        }

        [Fact]
        public void ScoresReportedCriteriaAndFlagsFailedPrerequisites()
        {
            // Milestones, a plug-in criterion only used as a prerequisite: 1 of 4 = 25%, yellow
            // between 20 and 30 when lower is better.
            var milestones = new Criteria { Name = "Milestones", ScoringSource = ScoringSource.BelrovelLibrary, CriteriaId = MilestoneTasksId,
                                            Grading = GradingType.LowerIsBetter, LeftValue = 20, MiddleValue = 30 };
            // needsGreen requires milestones to grade green, but 25% is yellow, so its
            // prerequisite fails. needsNotRed only requires milestones to be anything but red, so
            // its prerequisite holds.
            var needsGreen = LongTasks(GradingType.LowerIsBetter, new PrerequisiteCriteriaItem { FilterId = milestones.FilterId, IsEqual = true, ScoreCardColor = ScorecardColors.ScorecardGreen });
            var needsNotRed = LongTasks(GradingType.HigherIsBetter, new PrerequisiteCriteriaItem { FilterId = milestones.FilterId, IsEqual = false, ScoreCardColor = ScorecardColors.ScorecardRed });
            ExtractedTaskInformation project = Project();
            var engine = new ScoringEngine();

            Assert.True(engine.PerformScore(Inputs(project, new List<Criteria> { milestones, needsGreen, needsNotRed }, needsGreen, needsNotRed)), engine.LastError);

            Dictionary<string, Score> scores = engine.Scores[project];
            // Milestones is only a prerequisite, so it is not among the scores.
            Assert.Equal(2, scores.Count);
            Score green = scores[needsGreen.FilterId], notRed = scores[needsNotRed.FilterId];
            // Tasks 2 and 4 of 4 match, so the score is 50%.
            Assert.Equal((2f, 4, 50f), (green.Matched, green.Total, green.Percent));
            Assert.Equal(new[] { "2", "4" }, green.MatchedIds);
            Assert.False(green.PrerequisitesSatisfied);
            Assert.True(notRed.PrerequisitesSatisfied);
            // With LowerIsBetter at 25/75, 50% falls between the bands and grades yellow, even
            // though the prerequisite failed.
            Assert.Equal(ScorecardColors.ScorecardYellow, engine.GradeScore(needsGreen, green));
        }

        [Theory]
        [InlineData(GradingType.Ideal, 45, ScorecardColors.ScorecardGreen)]
        [InlineData(GradingType.Ideal, 62, ScorecardColors.ScorecardYellow)]
        [InlineData(GradingType.Ideal, 36, ScorecardColors.ScorecardYellow)]
        [InlineData(GradingType.Ideal, 30, ScorecardColors.ScorecardRed)]
        [InlineData(GradingType.LowerIsBetter, 3, ScorecardColors.ScorecardGreen)]
        [InlineData(GradingType.LowerIsBetter, 7, ScorecardColors.ScorecardYellow)]
        [InlineData(GradingType.LowerIsBetter, 10, ScorecardColors.ScorecardRed)]
        [InlineData(GradingType.HigherIsBetter, 5, ScorecardColors.ScorecardRed)]
        [InlineData(GradingType.HigherIsBetter, 12, ScorecardColors.ScorecardGreen)]
        public void GradesByGradingType(GradingType grading, float percent, ScorecardColors expected)
        {
            // Ideal: 50 ± 10 green, a further 5 either side yellow. Otherwise the bands split at 5
            // and 10.
            var criteria = grading == GradingType.Ideal
                ? new Criteria { Grading = grading, LeftValue = 50, MiddleValue = 10, EndValue = 5 }
                : new Criteria { Grading = grading, LeftValue = 5, MiddleValue = 10 };

            // Ideal: 45 is green inside 40–60; 62 and 36 are yellow inside the extra 5; 30 is red.
            // Lower-is-better: 3 is green, 7 is yellow, and 10 (the middle value) is already red.
            // Higher-is-better: 5 is red and 12 is green.
            Assert.Equal(expected, new ScoringEngine().GradeScore(criteria, new Score { Percent = percent }));
        }

        [Fact]
        public void MissingPlugInStopsTheRun()
        {
            var missing = new Criteria { Name = "Gone", ScoringSource = ScoringSource.BelrovelLibrary, CriteriaId = "no-such-plug-in" };
            var engine = new ScoringEngine();

            // A CriteriaId with no matching plug-in stops the whole run, sets HadError, and names
            // both the id and the criterion.
            Assert.False(engine.PerformScore(Inputs(Project(), new List<Criteria> { missing }, missing)));
            Assert.True(engine.HadError);
            Assert.Equal("Error loading scoring plugin.  ID: no-such-plug-in for criteria Gone", engine.LastError);
        }

        [Fact]
        public void MutualPrerequisitesAreRefused()
        {
            var a = new Criteria { Name = "A" };
            var b = new Criteria { Name = "B" };
            // a and b each require the other, which forms a cycle.
            a.PrerequisiteCriteria.Add(new PrerequisiteCriteriaItem { FilterId = b.FilterId });
            b.PrerequisiteCriteria.Add(new PrerequisiteCriteriaItem { FilterId = a.FilterId });
            var engine = new ScoringEngine();

            // The run is refused, and the message names B.
            Assert.False(engine.PerformScore(Inputs(Project(), new List<Criteria> { a, b }, a)));
            Assert.Equal("Criteria B has pre-requisites that depend on this criteria.  The criteria name: B is referenced.", engine.LastError);
        }
    }
}
