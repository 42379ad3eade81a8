/*
 * Holds the project's task tree for the task views and swaps in filtered copies of it. Each Show
 * method builds a fresh list from _allTasks and assigns it to Tasks, whose setter raises the
 * notification that the views and GanttChartViewModel's Rows rely on. Filtered lists hold new bare
 * TaskViewModels whose children are only the matching descendants, so they carry no resources and
 * no Parent.
 */
using System;
using System.Collections.Generic;
using ProjectLibrary.Mpp;

namespace ProjectViewer.ViewModel
{
    public class TasksViewModel : WorkspaceViewModel
    {
        #region Fields

        private DateTime _projectStartDate;
        private DateTime _projectFinishDate;
        private List<TaskViewModel> _allTasks;
        private List<TaskViewModel> _tasks;

        #endregion

        #region Constructors

        public TasksViewModel(DateTime? projectStartDate, DateTime? projectFinishDate, List<MppTask> mppTasks)
        {
            // A missing date becomes default(DateTime), the earliest DateTime, and Offset is then
            // measured from it.
            this._projectStartDate = projectStartDate.GetValueOrDefault();
            this._projectFinishDate = projectFinishDate.GetValueOrDefault();
            DisplayName = "Tasks";
            Tasks = new List<TaskViewModel>();
            _allTasks = new List<TaskViewModel>();

            foreach (MppTask task in mppTasks)
            {
                _allTasks.Add(new TaskViewModel(_projectStartDate, _projectFinishDate, task, this));
            }

            // Tasks first points to an empty list and then to _allTasks itself, so ShowAll later
            // shows these same objects again.
            Tasks = _allTasks;
        }

        #endregion

        #region Properties

        public List<TaskViewModel> Tasks
        {
            get
            {
                return this._tasks;
            }
            set
            {
                this._tasks = value;
                base.OnPropertyChanged("Tasks");
            }
        }

        #endregion

        #region  Functions

        public void ShowCompleted()
        {
            List<TaskViewModel> tempTasks = new List<TaskViewModel>();

            foreach (TaskViewModel task in _allTasks)
            {
                TaskViewModel temp = new TaskViewModel(_projectStartDate, _projectFinishDate, task.Task);
                // The filter call comes first so that it always runs and fills temp.ChildTasks.
                // With the task's own check first, || would skip the call and a matching task
                // would show without its matching children. A task is kept if it or any descendant
                // matches.
                if (filterCompletedTasks(temp) || task.PercentageComplete == 100) tempTasks.Add(temp);
            }

            this.Tasks = tempTasks;
        }

        public void ShowCompletingTomorrow()
        {
            List<TaskViewModel> tempTasks = new List<TaskViewModel>();

            foreach (TaskViewModel task in _allTasks)
            {
                TaskViewModel temp = new TaskViewModel(_projectStartDate, _projectFinishDate, task.Task);
                // Compares the finish day with tomorrow, so a finish at any time of day matches.
                if (filterCompletingTomorrow(temp) || (task.FinishDate.HasValue && (task.FinishDate.Value.Date == DateTime.Today.AddDays(1))))
                    tempTasks.Add(temp);
            }

            this.Tasks = tempTasks;
        }

        public void ShowCompletingToday()
        {
            List<TaskViewModel> tempTasks = new List<TaskViewModel>();

            foreach (TaskViewModel task in _allTasks)
            {
                TaskViewModel temp = new TaskViewModel(_projectStartDate, _projectFinishDate, task.Task);
                if (filterCompletingToday(temp) || (task.FinishDate.HasValue && (task.FinishDate.Value.Date == DateTime.Today)))
                    tempTasks.Add(temp);
            }

            this.Tasks = tempTasks;
        }

        public void ShowInCompleted()
        {
            List<TaskViewModel> tempTasks = new List<TaskViewModel>();

            foreach (TaskViewModel task in _allTasks)
            {
                TaskViewModel temp = new TaskViewModel(_projectStartDate, _projectFinishDate, task.Task);
                // Completed means exactly 100 and incomplete means below 100.
                if (filterInCompletedTasks(temp) || task.PercentageComplete < 100)  tempTasks.Add(temp);
            }

            this.Tasks = tempTasks;  
        }

        public void ShowAll()
        {     
            // Restores the original wrappers, which still have their resources and full subtrees.
            this.Tasks = _allTasks;   
        }

        /// <summary>
        /// Walks the MppTask children of task, adds a new wrapper for each child that finishes
        /// today or has such a descendant, and returns whether it added any. For example, a parent
        /// whose grandchild finishes today gets its child added with that grandchild under it,
        /// while branches that match nowhere are left out. Only the dates are compared, so any time
        /// of day today matches.
        /// </summary>
        private bool filterCompletingToday(TaskViewModel task)
        {
            bool passed = false;

            foreach (var item in task.Task.ChildTasks)
            {
                TaskViewModel temp = new TaskViewModel(_projectStartDate, _projectFinishDate, item);
                if (filterCompletingToday(temp) || (item.FinishDate.HasValue && (item.FinishDate.Value.Date == DateTime.Today))) 
                {
                    task.ChildTasks.Add(temp);
                    passed = true;
                }
            }

            return passed;
        }

        /// <summary>
        /// Same walk as filterCompletingToday, but keeps children below 100 percent complete.
        /// </summary>
        private bool filterInCompletedTasks(TaskViewModel task)
        {
            bool passed = false;

            foreach (var item in task.Task.ChildTasks)
            {
                TaskViewModel temp = new TaskViewModel(_projectStartDate, _projectFinishDate, item);
                if (filterInCompletedTasks(temp) || item.PercentageComplete < 100)
                {
                    task.ChildTasks.Add(temp);
                    passed = true;
                }
            }

            return passed;
        }

        /// <summary>
        /// Same walk as filterCompletingToday, but keeps children at exactly 100 percent complete.
        /// </summary>
        private bool filterCompletedTasks(TaskViewModel task)
        {
            bool passed = false;

            foreach (var item in task.Task.ChildTasks)
            {
                TaskViewModel temp = new TaskViewModel(_projectStartDate, _projectFinishDate, item);
                if (filterCompletedTasks(temp) || item.PercentageComplete == 100)
                {
                    task.ChildTasks.Add(temp);
                    passed = true;
                }
            }

            return passed;
        }

        /// <summary>
        /// Same walk as filterCompletingToday, but keeps children whose finish day is tomorrow.
        /// </summary>
        private bool filterCompletingTomorrow(TaskViewModel task)
        {
            bool passed = false;

            foreach (var item in task.Task.ChildTasks)
            {
                TaskViewModel temp = new TaskViewModel(_projectStartDate, _projectFinishDate, item);
                if (filterCompletingTomorrow(temp) || (item.FinishDate.HasValue && (item.FinishDate.Value.Date == DateTime.Today.AddDays(1))))
                {
                    task.ChildTasks.Add(temp);
                    passed = true;
                }
            }

            return passed;
        }

        #endregion
    }
}
