/*
 * Tests that the main view model's view-menu commands open a task workspace filtered by completion
 * and finish date, and that task and resource view models link to each other exactly once. Each
 * test builds a fresh project from the same fixture, sets it on a new main view model, runs
 * commands by display name, and then inspects the active or opened workspaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProjectLibrary.Mpp;
using ProjectViewer.ViewModel;
using Xunit;

namespace GALDEVIO.Tests.Viewer
{
    public class TasksViewModelTests
    {
        private static MppTask Task(long id, string name, double percent, DateTime finish, params MppTask[] children)
        {
            // The start is midnight of the day before the finish, so a task finishing today at
            // 17:00 starts yesterday at 00:00.
            MppTask task = new MppTask { Id = id, Name = name, PercentageComplete = percent, StartDate = finish.Date.AddDays(-1), FinishDate = finish };
            task.ChildTasks.AddRange(children);
            return task;
        }

        /// <summary>
        /// Summary 1 (half done) holds Done (finished yesterday), Today and Tomorrow (due at 17:00, not
        /// started); Quick, a top-level task, was finished at 9:00 today. Worker is assigned to Today
        /// and lists it back.
        /// </summary>
        private static MppProject Project()
        {
            DateTime today = DateTime.Today;
            MppTask dueToday = Task(3, "Today", 0, today.AddHours(17));
            MppResource worker = new MppResource { Id = 1, Name = "Worker" };
            dueToday.Resources.Add(worker);
            // Both sides of the assignment are linked so the resource test can check that each
            // side lists the other only once.
            worker.Tasks.Add(dueToday);
            MppProject project = new MppProject { StartDate = today.AddDays(-2), FinishDate = today.AddDays(2) };
            project.Tasks.Add(Task(1, "Summary", 50, today.AddDays(1).AddHours(17),
                Task(2, "Done", 100, today.AddDays(-1).AddHours(17)), dueToday, Task(4, "Tomorrow", 0, today.AddDays(1).AddHours(17))));
            project.Tasks.Add(Task(5, "Quick", 100, today.AddHours(9)));
            project.Resources.Add(worker);
            return project;
        }

        private static string Tree(IEnumerable<TaskViewModel> tasks)
        {
            // Leaves print as bare names and parents wrap their children, giving strings like
            // "Summary(Done Today Tomorrow) Quick".
            return string.Join(" ", tasks.Select(t => t.ChildTasks.Count == 0 ? t.Name : t.Name + "(" + Tree(t.ChildTasks) + ")"));
        }

        /// <summary>
        /// Each expected string keeps a parent such as Summary when any of its children pass the
        /// filter.
        /// </summary>
        [Theory]
        [InlineData("All Tasks", "Summary(Done Today Tomorrow) Quick")]
        [InlineData("Completed Tasks", "Summary(Done) Quick")]
        [InlineData("Incomplete Tasks", "Summary(Today Tomorrow)")]
        [InlineData("Tasks Completing Today", "Summary(Today) Quick")]
        [InlineData("Tasks Completing Tomorrow", "Summary(Tomorrow)")]
        public void ViewMenuCommandFiltersTheTaskWorkspace(string command, string expected)
        {
            MainViewModel main = new MainViewModel();
            main.Project = Project();

            main.Commands.Single(c => c.DisplayName == command).Command.Execute(null);

            TasksViewModel workspace = Assert.IsType<TasksViewModel>(main.ActiveWorkspace);
            Assert.Equal(expected, Tree(workspace.Tasks));
        }

        [Fact]
        public void TaskAndResourceViewModelsListEachOtherOnce()
        {
            MainViewModel main = new MainViewModel();
            main.Project = Project();

            main.Commands.Single(c => c.DisplayName == "All Tasks").Command.Execute(null);
            main.Commands.Single(c => c.DisplayName == "Resources").Command.Execute(null);

            // Workspaces[0] is the task list opened first, and ChildTasks[1] is Today, the second
            // child of Summary.
            TaskViewModel dueToday = ((TasksViewModel)main.Workspaces[0]).Tasks[0].ChildTasks[1];
            Assert.Equal("Worker", Assert.Single(dueToday.Resources).Name);
            Assert.Equal("Today", Assert.Single(dueToday.Resources[0].Tasks).Name);
            // The Resources command ran last, so its workspace is expected to be the active one.
            ResourceViewModel resource = Assert.IsType<ResourceViewModel>(main.ActiveWorkspace);
            Assert.Equal(new[] { "Today" }, resource.Tasks.Select(t => t.Name));
        }
    }
}
