/*
 * Checks what TaskDependencyHelper builds from each task's successor text and a day length:
 * successor and predecessor lists, a link type for each task pair, and a lag table in minutes
 * keyed "from/to". The second test swaps the current culture for one that writes decimals with a
 * comma, then puts it back in finally, because CurrentCulture is shared state that later tests
 * would otherwise inherit.
 */
using System.Collections.Generic;
using System.Globalization;
using GALDEVIOCommon;
using Xunit;
using static GALDEVIO.Tests.Common.TestTasks;

namespace GALDEVIO.Tests.Common
{
    public class TaskDependencyHelperTests
    {
        [Fact]
        public void SuccessorTextGivesLinkTablesWithTypesAndLagsInMinutes()
        {
            // Task 6 names its successor by a file path and ID 7. The task made as "Q7" carries ID
            // 7 and project Q, and the link is expected under the key "Q7", not "7".
            var tasks = new List<IBelrovelTask>
            {
                Make("1", t => { t.Duration = 960; t.Successors = "2,3SS+2 days,4FF-4 hrs,5SF+50%"; }),
                Make("2"), Make("3"), Make("4"), Make("5", t => t.Successors = "3"),
                Make("6", t => t.Successors = @"C:\plans\Q.mpp\7SS+1 day"), Make("Q7", t => { t.ID = "7"; t.Project = "Q"; }),
            };

            var helper = new TaskDependencyHelper(tasks, 8);

            // Successor lists keep the order written in the text, and a task with no links still
            // gets an empty entry; a task with no predecessors gets no key at all.
            Assert.Equal(new[] { "2", "3", "4", "5" }, helper.Successors["1"]);
            Assert.Empty(helper.Successors["2"]);
            Assert.Equal(new[] { "1", "5" }, helper.Predecessors["3"]);
            Assert.False(helper.Predecessors.ContainsKey("1"));
            Assert.Equal(TaskRelationship.FinishToStart, helper.getTaskRelationship("1", "2"));
            Assert.Equal(TaskRelationship.StartToStart, helper.getTaskRelationship("1", "3"));
            Assert.Equal(TaskRelationship.FinishToFinish, helper.getTaskRelationship("1", "4"));
            Assert.Equal(TaskRelationship.StartToFinish, helper.getTaskRelationship("1", "5"));
            // Only the direction written in the text counts: 1 lists 2 as a successor, so the link
            // from 2 to 1 is NoLink.
            Assert.Equal(TaskRelationship.NoLink, helper.getTaskRelationship("2", "1"));
            // 2 days of 8 hours, minus 4 hours, half of the 960-minute duration.
            Assert.Equal(0, helper.LinkLagTable["1/2"]);
            Assert.Equal(960, helper.LinkLagTable["1/3"]);
            Assert.Equal(-240, helper.LinkLagTable["1/4"]);
            Assert.Equal(480, helper.LinkLagTable["1/5"]);
            // A link to a task of another file keeps its type and lag.
            Assert.Equal(TaskRelationship.StartToStart, helper.getTaskRelationship("6", "Q7"));
            Assert.Equal(480, helper.LinkLagTable["6/Q7"]);
        }

        [Fact]
        public void ALagWithAFractionIsReadInAnyCulture()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                var helper = new TaskDependencyHelper(new List<IBelrovelTask> { Make("1", t => t.Successors = "2+1.5d"), Make("2") }, 8);

                Assert.Equal(new[] { "2" }, helper.Successors["1"]);
                // At 8 hours a day, 1.5 days is 1.5 × 480 = 720 minutes, so the period in "1.5d"
                // must be read as a decimal point even under fr-FR.
                Assert.Equal(720, helper.LinkLagTable["1/2"]);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
