using System;
using System.Collections.Generic;
using ProjectLibrary.Mpp;

namespace ProjectViewer.ViewModel
{
    public class GanttChartViewModel : TasksViewModel
    {
        #region Constructors

        /// <summary>
        /// Same task list as TasksViewModel; only DisplayName differs.
        /// </summary>
        public GanttChartViewModel(DateTime startDate, DateTime endDate, List<MppTask> mppTasks)
            : base(startDate, endDate, mppTasks)
        {
            DisplayName = "Gantt Chart";
        }

        #endregion
    }
}
