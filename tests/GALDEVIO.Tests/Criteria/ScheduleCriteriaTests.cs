/*
 * Runs schedule criteria over one six-task schedule and checks each criterion's matched count,
 * total, score and marked task IDs. Separate tests then cover cases the shared schedule lacks: a
 * finish before a start, a start within today, and a second run on the same instance. Durations
 * and slack are in minutes, and Day is the 8-hour day that matches DayDuration = 8 in the
 * ProjectInformation passed in.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;
using GALDEVIOCriteria;
using Xunit;
using static GALDEVIO.Tests.Common.TestTasks;

namespace GALDEVIO.Tests.Criteria
{
    public class ScheduleCriteriaTests
    {
        const int Day = 480; // minutes in an 8-hour day

        /// <summary>
        /// 1 summary; 2 running, unlinked before, MSO, no slack; 3 finished although its FS
        /// predecessor 2 is not; 4 milestone after 3 (SS); 5 25 days, 30 days of slack, FF after 2,
        /// no resources; 6 inactive.
        /// </summary>
        static List<IBelrovelTask> Schedule() => new List<IBelrovelTask>
        {
            Make("1", t => { t.Summary = true; t.WBS = "1"; t.Duration = 25 * Day; t.ResourceNames = "Bob"; }),
            Make("2", t => { t.WBS = "1.1"; t.Duration = 10 * Day; t.ActualStart = new DateTime(2026, 1, 5); t.PercentComplete = 50;
                             t.Successors = "3,5FF"; t.ConstraintType = ConstraintType.MSO; t.ResourceNames = "Ann"; }),
            Make("3", t => { t.WBS = ""; t.Duration = 2 * Day; t.ActualStart = new DateTime(2026, 1, 2); t.ActualFinish = new DateTime(2026, 1, 3);
                             t.PercentComplete = 100; t.Predecessors = "2"; t.Successors = "4SS"; t.ConstraintType = ConstraintType.ASAP; t.ResourceNames = "Ann"; }),
            Make("4", t => { t.WBS = "1.3"; t.Milestone = true; t.Predecessors = "3SS"; t.ConstraintType = ConstraintType.ASAP; }),
            Make("5", t => { t.WBS = "1.4"; t.Duration = 25 * Day; t.TotalSlack = 30 * Day; t.Predecessors = "2FF"; t.ConstraintType = ConstraintType.ASAP; }),
            Make("6", t => { t.Active = false; t.Duration = 10 * Day; }),
        };

        /// <summary>
        /// Most scores are matched over total as a percentage; for example, 1 of 3 gives 100f/3.
        /// OutOfSequenceTasksLagsAndLeads and OpenFloat are expected to report 1. MissingWBSTasks
        /// counts 5 because inactive task 6 is left out, and NoFinishToStartPred marks 4 (SS) and 5
        /// (FF).
        /// </summary>
        [Theory]
        [InlineData(typeof(MissingPredecessors), 1, 3, 100f / 3, "2")]
        [InlineData(typeof(ConstrainedTasks), 1, 3, 100f / 3, "2")]
        [InlineData(typeof(Duration20Days), 1, 2, 50f, "5")]
        [InlineData(typeof(MissingWBSTasks), 1, 5, 20f, "3")]
        [InlineData(typeof(NoFinishToStartPred), 2, 2, 100f, "4,5")]
        [InlineData(typeof(AssignedResourceTasks), 1, 3, 100f / 3, "5")]
        [InlineData(typeof(SummaryResourceTasks), 1, 3, 100f / 3, "1")]
        [InlineData(typeof(OutOfSequenceTasksLagsAndLeads), 1, 3, 1f, "3")]
        [InlineData(typeof(OpenFloat), 1, 2, 1f, "2")]
        public void ScheduleCriteriaScoreTheTasks(Type type, int matched, int total, float score, string marked)
        {
            var criterion = (ISPACriteria)Activator.CreateInstance(type);
            // Inputs are set only on criteria that declare them, each with its default values.
            if (criterion.HasInputs())
                criterion.SetInputs(criterion.GetInputs());

            Assert.True(criterion.PerformCalculation(Schedule(), new ProjectInformation { DayDuration = 8 }));

            Assert.Equal(matched, criterion.GetMatched());
            Assert.Equal(total, criterion.GetTotal());
            // The score is compared to three decimal places, so 33.333… from 100f/3 matches.
            Assert.Equal(score, criterion.GetScore(), 3);
            Assert.Equal(marked.Split(','), criterion.GetMarkedTasks());
        }

        [Fact]
        public void FinishBeforeStartScoresAPercentageOfEffortTasks()
        {
            // Task 1 finishes on 2 January, three days before its 5 January start. It is 1 of 4
            // tasks with duration, so the score is 25.
            var tasks = new List<IBelrovelTask>
            {
                Make("1", t => { t.Duration = 2 * Day; t.ActualStart = new DateTime(2026, 1, 5); t.ActualFinish = new DateTime(2026, 1, 2); }),
                Make("2", t => t.Duration = 2 * Day), Make("3", t => t.Duration = 2 * Day), Make("4", t => t.Duration = 2 * Day),
            };
            var criterion = new FinishBeforeStartTasks();

            Assert.True(criterion.PerformCalculation(tasks, new ProjectInformation { DayDuration = 8 }));

            Assert.Equal((1, 4), (criterion.GetMatched(), criterion.GetTotal()));
            Assert.Equal(25f, criterion.GetScore(), 3);
        }

        [Fact]
        public void TaskStartFinishedStateMarksTasksStartingWithinTheDays()
        {
            var tasks = new List<IBelrovelTask>
            {
                Make("1", t => t.Start = DateTime.Today.AddHours(8)), Make("2", t => t.Start = DateTime.Today.AddDays(3)),
            };
            var criterion = new TaskStartFinishedState(); // starts within = 0 days, by default

            Assert.True(criterion.PerformCalculation(tasks));

            // With a window of 0 days, only the start that falls today is marked.
            Assert.Equal(new[] { "1" }, criterion.GetMarkedTasks());
        }

        [Fact]
        public void ASecondRunReportsOnlyItsOwnOutOfSequenceLinks()
        {
            // The engine keeps one instance of each criterion plug-in for every analysis.
            var criterion = new OutOfSequenceTasksLagsAndLeads();
            criterion.PerformCalculation(Schedule(), new ProjectInformation { DayDuration = 8 });
            string first = criterion.AdditionalInformation();

            criterion.PerformCalculation(Schedule(), new ProjectInformation { DayDuration = 8 });

            Assert.NotEmpty(first);
            // The two runs must give equal text: details from the first run may not pile up in the
            // second.
            Assert.Equal(first, criterion.AdditionalInformation());
        }
    }
}
