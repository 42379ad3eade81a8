/*
 * Loads the sample schedule with MppHelper and checks the MppProject it builds: project dates, the
 * task hierarchy, one task's progress, links, resource and priority, a constraint, and the
 * resources with their tasks. It then exports the project through Utility.GetDataSet and
 * ExcelDocumentHelper and reads the Tasks and Resources sheets back with ClosedXML.
 */
using System;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using ProjectLibrary;
using ProjectLibrary.Mpp;
using Xunit;

namespace GALDEVIO.Tests.Viewer
{
    public class ProjectLibraryTests
    {
        /// <summary>
        /// Each call reads the file anew, so the two tests share no project object.
        /// </summary>
        private static MppProject LoadSample()
        {
            return new MppHelper().LoadProjectFile(TestFiles.Sample);
        }

        [Fact]
        public void LoadProjectFileGivesTheSampleTasksHierarchyAndResources()
        {
            MppProject project = LoadSample();

            Assert.Equal(new DateTime(2026, 3, 2, 8, 0, 0), project.StartDate);
            Assert.Equal(new DateTime(2026, 5, 5, 17, 0, 0), project.FinishDate);
            // Task 0, the project summary, is not listed; its children are the top level.
            Assert.Equal(new[] { "Design", "Construction", "Handover" }, project.Tasks.Select(t => t.Name));
            // Child tasks keep the file's order and carry the file's task ids as longs.
            Assert.Equal(new[] { 2L, 3L, 4L }, project.Tasks[0].ChildTasks.Select(t => t.Id));
            Assert.Equal(new[] { 6L, 7L, 8L, 9L, 10L }, project.Tasks[1].ChildTasks.Select(t => t.Id));

            MppTask detailedDesign = project.Tasks[0].ChildTasks[1];
            Assert.Equal("Detailed design", detailedDesign.Name);
            // ParentTaskId is the id of the parent task, here Design's id 1.
            Assert.Equal(1, detailedDesign.ParentTaskId);
            Assert.Equal(60, detailedDesign.PercentageComplete);
            // Duration is working time: 80 hours, ten 8-hour days.
            Assert.Equal(TimeSpan.FromHours(80), detailedDesign.Duration);
            Assert.Equal(new DateTime(2026, 3, 9, 8, 0, 0), detailedDesign.ActualStartDate);
            // A task that is in progress, 60% complete, has an actual start and a null actual
            // finish.
            Assert.Null(detailedDesign.ActualFinishDate);
            Assert.Equal(new[] { 2L }, detailedDesign.PredecessorTaskIds);
            Assert.Equal("Design engineer", detailedDesign.ResourceNames);
            Assert.Equal(MppPriority.Medium, detailedDesign.Priority);

            MppTask procure = project.Tasks[1].ChildTasks[0];
            Assert.Equal(MppConstraintType.StartNoEarlierThan, procure.ConstraintType);
            Assert.Equal(new DateTime(2026, 3, 16, 8, 0, 0), procure.ConstraintDate);
            // Install pumps, the third Construction child, has two predecessors, listed in id
            // order.
            Assert.Equal(new[] { 6L, 7L }, project.Tasks[1].ChildTasks[2].PredecessorTaskIds);

            Assert.Equal(new[] { "Design engineer", "Civil crew" }, project.Resources.Select(r => r.Name));
            MppResource engineer = project.Resources[0];
            Assert.Equal("DE", engineer.Initials);
            Assert.Equal("Engineering", engineer.Group);
            // Each resource lists the tasks it is assigned to, in the file's task order.
            Assert.Equal(new[] { "Site survey", "Detailed design", "Commissioning" }, engineer.Tasks.Select(t => t.Name));
            Assert.Equal(new[] { "Civil works", "Install pumps" }, project.Resources[1].Tasks.Select(t => t.Name));
        }

        [Fact]
        public void ExportToExcelWritesTheTaskAndResourceRows()
        {
            string file = Path.Combine(Path.GetTempPath(), "viewer-export-" + Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                new ExcelDocumentHelper().ExportToExcel(file, Utility.GetDataSet(LoadSample(), true));

                using (XLWorkbook workbook = new XLWorkbook(file))
                {
                    IXLWorksheet tasks = workbook.Worksheet("Tasks");
                    // A header row and the 11 tasks, each parent before its children.
                    Assert.Equal(12, tasks.LastRowUsed().RowNumber());
                    Assert.Equal("Name", tasks.Cell(1, 4).GetString());
                    // Rows 2 to 4 begin the outline Design, then its children, so parents come
                    // before their children.
                    Assert.Equal(new[] { "Design", "Site survey", "Detailed design" }, Enumerable.Range(2, 3).Select(r => tasks.Cell(r, 4).GetString()));
                    IXLRow detailedDesign = tasks.Row(4);
                    // Columns read by index: 1 is the id, 3 the parent id, 5 percent complete and
                    // 10 the duration in hours (80). Column 9 is empty for this task.
                    Assert.Equal(3, detailedDesign.Cell(1).GetValue<long>());
                    Assert.Equal(1, detailedDesign.Cell(3).GetValue<long>());
                    Assert.Equal(60, detailedDesign.Cell(5).GetValue<double>());
                    Assert.Equal(new DateTime(2026, 3, 20, 17, 0, 0), detailedDesign.Cell(7).GetDateTime());
                    Assert.True(detailedDesign.Cell(9).IsEmpty());
                    Assert.Equal(80, detailedDesign.Cell(10).GetValue<double>());
                    // Predecessor ids are written as text, so a single predecessor appears as "2".
                    Assert.Equal("2", detailedDesign.Cell(11).GetString());
                    Assert.Equal("Design engineer", detailedDesign.Cell(12).GetString());

                    IXLWorksheet resources = workbook.Worksheet("Resources");
                    // A header row plus the two resources; on row 3, Civil crew's columns 3 to 5
                    // hold its name, initials and group.
                    Assert.Equal(3, resources.LastRowUsed().RowNumber());
                    Assert.Equal(new[] { "Civil crew", "CC", "Construction" }, Enumerable.Range(3, 3).Select(c => resources.Cell(3, c).GetString()));
                }
            }
            finally
            {
                // The finally block deletes the workbook even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
