/*
 * Reads the sample schedule once with mpxj.Reader into a static project. The tests check the task
 * tree, the links with their types and lags, baselines, constraints, custom fields, resources,
 * assignments, accrual and overtime values. Two further cases use files the tests handle
 * themselves: a path that does not exist, and a master schedule with an inserted project written
 * to a temp folder. The helpers flatten the tree depth-first, so any task can be found by its
 * name. A relation is rendered as the linked task's name, the relation type's class name and, when
 * there is a lag, the lag's unit class and amount.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace GALDEVIO.Tests.Reader
{
    /// <summary>mpxj.Reader on the sample schedule (stubs/mpxj/samples/Sample.xml), through the MPXJ stand-in.</summary>
    public class MpxjReaderTests
    {
        /// <summary>
        /// The read runs when the class is first used. If it throws, the type initializer fails and
        /// every test here fails with it.
        /// </summary>
        private static readonly pelnotec.Project Sample = new mpxj.Reader().Read(TestFiles.Sample);

        private static IEnumerable<pelnotec.Task> All(IEnumerable<pelnotec.Task> tasks)
        {
            // The flattening is pre-order: each task is followed by all its descendants before its
            // next sibling. A null ChildTasks counts as no children, which ends the recursion at
            // leaves.
            return tasks == null ? Enumerable.Empty<pelnotec.Task>() : tasks.SelectMany(t => new[] { t }.Concat(All(t.ChildTasks)));
        }

        private static pelnotec.Task Task(string name)
        {
            // Single throws if no task or several tasks carry the name, so every name looked up
            // must be unique across the whole tree.
            return All(Sample.Tasks).Single(t => t.Name.Value == name);
        }

        private static string[] Names(IEnumerable<pelnotec.Task> tasks)
        {
            return tasks.Select(t => t.Name.Value).ToArray();
        }

        private static string Link(pelnotec.Relation r)
        {
            // A null Lag adds nothing. Otherwise the lag value's type name serves as its unit, so
            // an FS link with a two-day lag reads "Detailed design FinishToStart Day 2".
            string lag = r.Lag == null ? "" : " " + r.Lag.Value.GetType().Name + " " + r.Lag.Value.Value;
            return r.Task.Value.Name.Value + " " + r.Type.Value.GetType().Name + lag;
        }

        [Fact]
        public void ReadsTheTaskTreeUnderTheProjectSummary()
        {
            // Sample.Tasks holds the tasks below the project summary; the summary task itself is
            // not among them.
            Assert.Equal(new[] { "Design", "Construction", "Handover" }, Names(Sample.Tasks));
            Assert.Equal(new[] { "Site survey", "Detailed design", "Design approval" }, Names(Task("Design").ChildTasks));
            Assert.Equal(new[] { "Procure pumps", "Civil works", "Install pumps", "Commissioning", "Prepare O&M manuals" }, Names(Task("Construction").ChildTasks));
            Assert.Equal(11, All(Sample.Tasks).Count());
            Assert.Equal(2, Task("Civil works").OutlineLevel.Value);
            Assert.Same(Task("Construction"), Task("Civil works").Parent.Value);
            Assert.Equal(new DateTime(2026, 3, 27, 17, 0, 0), Sample.Header.StatusDate.Value);
        }

        [Fact]
        public void ReadsEachLinkOnceWithItsTypeAndLag()
        {
            // The same 9 links are counted from both ends, so each link is stored once as a
            // predecessor and once as a successor, never duplicated on one side.
            Assert.Equal(9, All(Sample.Tasks).Sum(t => t.Predecessors == null ? 0 : t.Predecessors.Value.Count));
            Assert.Equal(9, All(Sample.Tasks).Sum(t => t.Successors == null ? 0 : t.Successors.Value.Count));
            Assert.Equal(new[] { "Detailed design FinishToStart Day 2" }, Task("Design approval").Predecessors.Value.Select(Link));
            Assert.Equal(new[] { "Detailed design StartToStart Day 5" }, Task("Procure pumps").Predecessors.Value.Select(Link));
            Assert.Equal(new[] { "Install pumps FinishToFinish Day 2" }, Task("Commissioning").Predecessors.Value.Select(Link));
            Assert.Equal(new[] { "Procure pumps FinishToStart", "Civil works FinishToStart" }, Task("Install pumps").Predecessors.Value.Select(Link));
            Assert.Equal(new[] { "Install pumps FinishToStart", "Prepare O&M manuals StartToStart" }, Task("Civil works").Successors.Value.Select(Link));
            // A task with no successors has a null Successors rather than an empty list, so
            // callers must check for null before reading Value.
            Assert.Null(Task("Prepare O&M manuals").Successors);
        }

        [Fact]
        public void ReadsBaselinesConstraintsAndCustomFields()
        {
            pelnotec.Task survey = Task("Site survey");
            Assert.Equal(new DateTime(2026, 3, 2, 8, 0, 0), survey.BaselineStartDate.Value);
            Assert.Equal(new DateTime(2026, 3, 6, 17, 0, 0), survey.BaselineFinishDate.Value);
            Assert.Equal(new pelnotec.Day(5), survey.BaselineDuration.Value);
            Assert.Equal(new pelnotec.Hour(40), survey.BaselineWork.Value);
            Assert.Equal(3800, survey.BaselineCost.Value);
            // A field absent from the file reads as null, not as a default value; Civil works'
            // Flag1 below shows the same rule.
            Assert.Null(Task("Install pumps").BaselineStartDate);

            pelnotec.Task pumps = Task("Procure pumps");
            Assert.Equal("Procurement", pumps.Text1.Value);
            Assert.Equal(8, pumps.Number1.Value);
            Assert.True(pumps.Flag1.Value);
            Assert.Equal(5000, pumps.Cost1.Value);
            // Assert.IsType returns the value cast to the constraint class, which gives access to
            // its ConstraintDate.
            pelnotec.constraint.StartNoEarlierThan constraint = Assert.IsType<pelnotec.constraint.StartNoEarlierThan>(pumps.Constraint.Value);
            Assert.Equal(new DateTime(2026, 3, 16, 8, 0, 0), constraint.ConstraintDate.Value);
            Assert.Equal(new DateTime(2026, 3, 23, 8, 0, 0), Task("Civil works").Date1.Value);
            Assert.Null(Task("Civil works").Flag1);
        }

        [Fact]
        public void ReadsResourcesAndAssignments()
        {
            Assert.Equal(new[] { "Design engineer", "Civil crew" }, Sample.Resources.Select(r => r.Name.Value));
            Assert.Equal(5, Sample.Assignments.Count);
            pelnotec.Assignment civil = Task("Civil works").Assignments.Value.Single();
            Assert.Equal("Civil crew", civil.Resource.Value.Name.Value);
            Assert.IsType<pelnotec.workcontour.Flat>(civil.WorkContour.Value);
            Assert.IsType<pelnotec.workcontour.BackLoaded>(Task("Install pumps").Assignments.Value.Single().WorkContour.Value);
            Assert.Equal(3, Sample.Assignments.Count(a => a.Resource.Value.Name.Value == "Design engineer"));
        }

        [Fact]
        public void MissingFileGivesTheReadersMessage()
        {
            string file = Path.Combine(TestFiles.Root, "no-such-schedule.xml");
            // Assert.Throws passes only on exactly Exception, not on a subclass of it.
            Exception error = Assert.Throws<Exception>(() => new mpxj.Reader().Read(file));
            // The message carries the full path of the file that was asked for.
            Assert.Equal("FileReader.checkFileExists: File " + file + " does not exist.", error.Message);
        }

        /// <summary>
        /// Wraps the given task elements in a minimal project document that opens with summary task
        /// 0 at outline level 0, so tasks given at level 1 become top-level tasks.
        /// </summary>
        private static string Schedule(params string[] tasks)
        {
            return "<Project xmlns=\"http://schemas.microsoft.com/project\"><Tasks>"
                + "<Task><UID>0</UID><ID>0</ID><Name>Summary</Name><OutlineLevel>0</OutlineLevel></Task>"
                + string.Concat(tasks) + "</Tasks></Project>";
        }

        [Fact]
        public void LinksToAnInsertedProjectsTaskThroughItsUniqueIdOffset()
        {
            // A fresh folder per run keeps the two written files apart from other runs. The
            // finally block deletes it even when an assertion fails.
            string folder = Path.Combine(Path.GetTempPath(), "reader-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                File.WriteAllText(Path.Combine(folder, "Sub.xml"), Schedule(
                    "<Task><UID>1</UID><ID>1</ID><Name>Sub work</Name><OutlineLevel>1</OutlineLevel></Task>"));
                string master = Path.Combine(folder, "Master.xml");
                // The master's task 1 inserts Sub.xml by its full path. Task 2 has a cross-project
                // predecessor link to Sub.xml's UID 1, named as the file path, a backslash and
                // that UID.
                File.WriteAllText(master, Schedule(
                    "<Task><UID>1</UID><ID>1</ID><Name>Inserted</Name><OutlineLevel>1</OutlineLevel><IsSubproject>1</IsSubproject><SubprojectName>" + Path.Combine(folder, "Sub.xml") + "</SubprojectName></Task>",
                    "<Task><UID>2</UID><ID>2</ID><Name>Master work</Name><OutlineLevel>1</OutlineLevel><PredecessorLink><PredecessorUID>1</PredecessorUID><Type>1</Type><CrossProject>1</CrossProject><CrossProjectName>" + Path.Combine(folder, "Sub.xml") + "\\1</CrossProjectName></PredecessorLink></Task>"));

                pelnotec.Project project = new mpxj.Reader().Read(master);

                pelnotec.Task inserted = project.Tasks.First();
                pelnotec.Task subWork = inserted.ChildTasks.Single();
                Assert.Equal("Sub work", subWork.Name.Value);
                // The inserted project's tasks get an offset unique id, so Sub.xml's UID 1 is
                // expected as 0x800001. The cross-project link must resolve to that same task
                // object, not to a copy.
                Assert.Equal(0x800001, subWork.UniqueID.Value);
                pelnotec.Relation link = project.Tasks.Last().Predecessors.Value.Single();
                Assert.Same(subWork, link.Task.Value);
                Assert.True(link.IsExternal.Value);
                // The link is recorded in both directions: the inserted task lists the master's
                // task as its successor.
                Assert.Equal("Master work", subWork.Successors.Value.Single().Task.Value.Name.Value);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AccrualAcwpAndOvertimeRules()
        {
            // Accrual codes 1 start, 2 end, 3 prorated, for fixed costs and resources alike.
            Assert.IsType<pelnotec.fixedcostaccrual.Start>(Task("Procure pumps").FixedCostAccrual.Value);
            Assert.IsType<pelnotec.fixedcostaccrual.Prorated>(Task("Site survey").FixedCostAccrual.Value);
            // Resources carry their accrual in AccrueAt and tasks' fixed costs carry theirs in
            // FixedCostAccrual, each as a class per accrual kind.
            Assert.IsType<pelnotec.accrueat.Prorated>(Sample.Resources.First().AccrueAt.Value);
            Assert.IsType<pelnotec.accrueat.End>(Sample.Resources.Last().AccrueAt.Value);
            // ACWP is the file's ACWP (4180), not its actual cost (4560).
            Assert.Equal(4180, Task("Detailed design").ACWP.Value);
            // Overtime and overallocation reach nested tasks: the overallocated crew works both.
            Assert.Equal(new pelnotec.Hour(16), Task("Civil works").OvertimeWork.Value);
            // The overallocated crew works on both Civil works and Install pumps, and both tasks
            // are flagged. Site survey's flag is null rather than false.
            Assert.True(Task("Civil works").Overallocated.Value);
            Assert.True(Task("Install pumps").Overallocated.Value);
            Assert.Null(Task("Site survey").Overallocated);
        }
    }
}
