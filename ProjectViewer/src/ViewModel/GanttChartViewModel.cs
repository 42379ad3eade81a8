using System;
using System.Collections.Generic;
using ProjectLibrary.Mpp;

namespace ProjectViewer.ViewModel
{
    public class GanttChartViewModel : TasksViewModel
    {
        #region Constructors

        /// <summary>
        /// Same task list as TasksViewModel; the chart draws it as Rows.
        /// </summary>
        public GanttChartViewModel(DateTime startDate, DateTime endDate, List<MppTask> mppTasks)
            : base(startDate, endDate, mppTasks)
        {
            DisplayName = "Gantt Chart";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every task of Tasks in outline order, each followed by its children: one bar each.
        /// </summary>
        public List<TaskViewModel> Rows
        {
            get
            {
                List<TaskViewModel> rows = new List<TaskViewModel>();
                AddRows(Tasks, rows);
                return rows;
            }
        }

        #endregion

        private static void AddRows(List<TaskViewModel> tasks, List<TaskViewModel> rows)
        {
            foreach (TaskViewModel task in tasks)
            {
                rows.Add(task);
                AddRows(task.ChildTasks, rows);
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The filters replace Tasks; the rows follow.
            if (propertyName == "Tasks") base.OnPropertyChanged("Rows");
        }
    }
}
