using System.IO;
using System.Linq;
using ProjectLibrary.Mpp;
using ProjectViewer.ViewModel;
using Xunit;

namespace GALDEVIO.Tests.Viewer
{
    public class GanttChartViewModelTests
    {
        [Fact]
        public void GanttChartHasARowForEveryTaskInOutlineOrder()
        {
            MainViewModel main = new MainViewModel();
            main.Project = new MppHelper().LoadProjectFile(Path.Combine(TestFiles.Root, "tests", "GALDEVIO.Tests", "Viewer", "Data", "Nested.xml"));

            main.Commands.Single(c => c.DisplayName == "Gantt Chart").Command.Execute(null);

            // 20 per day from the project start (Mon 2 March 08:00); a bar spans its calendar days.
            // Build 2-10 March, Prepare 2-4, Survey 2, Permit 3-4, Pour 5-10, Handover 11-12.
            GanttChartViewModel chart = Assert.IsType<GanttChartViewModel>(main.ActiveWorkspace);
            Assert.Equal(new[] { "Build 0 180", "Prepare 0 60", "Survey 0 20", "Permit 20 40", "Pour 60 120", "Handover 180 40" },
                chart.Rows.Select(t => t.Name + " " + t.Offset + " " + t.Length));
        }
    }
}
