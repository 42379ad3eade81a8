/*
 * Wraps one MppTask for lists and Gantt bars. Most properties read the task live, while Offset and
 * Length turn its dates into widths of 20 units per day measured from the project start. ToString
 * gives a multi-line text that the copy command puts on the clipboard. The three-argument
 * constructor makes a bare wrapper with empty child and resource lists, which the filters in
 * TasksViewModel fill and resource view models leave empty. The four-argument one also builds the
 * whole subtree and a ResourceViewModel for each assigned resource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ProjectLibrary.Mpp;
using System.Windows;
using System.Windows.Input;

namespace ProjectViewer.ViewModel
{
    public class TaskViewModel : WorkspaceViewModel
    {
        #region Fields

        private MppTask _mppTask;
        private DateTime _projectStartDate;
        private DateTime _projectFinishDate;
        /// <summary>
        /// Backing fields of Resources and ChildTasks. The lists start empty in the constructor and
        /// are filled by the four-argument constructor or by the filters in TasksViewModel.
        /// </summary>
        public List<ResourceViewModel> _resources;
        public List<TaskViewModel> _childTasks;

        #endregion

        #region Constructors

        /// <summary>
        /// mppTask must not be null, since its Name is read for DisplayName. The project dates are
        /// stored only to pass on to child and resource view models and to measure Offset.
        /// </summary>
        public TaskViewModel(DateTime projectStartDate, DateTime projectFinishDate, MppTask mppTask)
        {
            _projectStartDate = projectStartDate;
            _projectFinishDate = projectFinishDate;

            ChildTasks = new List<TaskViewModel>();
            Resources = new List<ResourceViewModel>();
                       
            CopyToClipboard = new RelayCommand((param) => Clipboard.SetText(this.ToString()));

            this.DisplayName = mppTask.Name;
            this._mppTask = mppTask;
        }

        /// <summary>
        /// Every nested task gets the same TasksViewModel as Parent, not the task above it.
        /// Children are built recursively to the full depth of mppTask.ChildTasks, in their order.
        /// </summary>
        public TaskViewModel(DateTime projectStartDate, DateTime projectFinishDate, MppTask mppTask, TasksViewModel parent)
            : this(projectStartDate, projectFinishDate, mppTask)
        {
            this.Parent = parent;
            foreach (MppTask subtask in mppTask.ChildTasks)
            {
                this.ChildTasks.Add(new TaskViewModel(_projectStartDate, _projectFinishDate, subtask, parent));
            }
            foreach (MppResource resource in mppTask.Resources)
            {
                // Each task builds its own ResourceViewModel, so a resource assigned to three
                // tasks is wrapped three times, each with its own task list.
                this.Resources.Add(new ResourceViewModel(_projectStartDate, _projectFinishDate, resource));
            }
        }

        #endregion

        #region Command Properties

        public ICommand CopyToClipboard { get; private set; }
        #endregion

        #region MppTask Properties

        internal MppTask Task
        {
            get { return _mppTask; }
            private set { this._mppTask = value; }
        }

        public long Id
        {
            get { return _mppTask.Id; }
        }

        public long UniqueId
        {
            get { return _mppTask.UniqueId; }
        }

        public string Name
        {
            get { return this._mppTask.Name; }
        }

        public DateTime? StartDate
        {
            get { return this._mppTask.StartDate; }
        }

        public DateTime? FinishDate
        {
            get { return this._mppTask.FinishDate; }
        }

        public int Offset
        {
            get
            {
                // StartDate must have a value, or the cast throws. TimeSpan.Days keeps only whole
                // days, so a start 3 days 18 hours after the project start gives 3 * 20 = 60, and
                // a start before the project start gives a negative offset.
                return (((DateTime)this.StartDate) - (_projectStartDate)).Days * 20;
            }
        }

        public int Length
        {
            get
            {
                // Counts both the start and finish day. A task finishing on its start day gives (0
                // + 1) * 20 = 20, and one finishing two days later gives 60. Both dates must have
                // values.
                return (((DateTime)this.FinishDate).Subtract((DateTime)this.StartDate).Days + 1) * 20;
            }
        }

        public DateTime? ActualStartDate
        {
            get { return this._mppTask.ActualStartDate; ; }
        }

        public DateTime? ActualFinishDate
        {
            get { return this._mppTask.ActualFinishDate; ; }
        }

        public DateTime? ConstraintDate
        {
            get { return this._mppTask.ConstraintDate; }
        }

        public TimeSpan Duration
        {
            get
            {
                return this._mppTask.Duration;
            }
        }

        public List<ResourceViewModel> Resources
        {
            get { return this._resources; }
            private set { this._resources = value; }
        }

        public List<TaskViewModel> ChildTasks
        {
            get { return this._childTasks; }
            private set { this._childTasks = value; }
        }

        public List<long> PredecessorTaskIds
        {
            get
            {
                return this._mppTask.PredecessorTaskIds;
            }
        }

        public string PredecessorTaskIdsString
        {
            get
            {
                // Ids [3, 7] give "3, 7", and an empty list gives an empty string.
                return string.Join(", ", this.PredecessorTaskIds);
            }
        }

        public long ParentTaskId
        {
            get
            {
                return this._mppTask.ParentTaskId;
            }
        }

        public string ResourceNames
        {
            get
            {
                return this._mppTask.ResourceNames;
            }
        }

        public double PercentageComplete
        {
            get
            {
                return this._mppTask.PercentageComplete;
            }
        }

        public MppPriority Priority
        {
            get
            {
                return this._mppTask.Priority;
            }
        }

        public string Notes
        {
            get
            {
                return this._mppTask.Notes;
            }
        }

        public MppConstraintType ConstraintType
        {
            get
            {
                return this._mppTask.ConstraintType;
            }
        }

        /// <summary>
        /// True only for a task with a finish date before the start of today whose
        /// PercentageComplete is not exactly 100. A finish earlier today does not count, and
        /// neither does a task without a finish date.
        /// </summary>
        public bool InCompletePassedFinishDate
        {
            get
            {
                if (this._mppTask.FinishDate.HasValue)
                {
                    if (this._mppTask.FinishDate.Value < System.DateTime.Today)
                    {
                        return this._mppTask.PercentageComplete != 100;      
                    }
                }
                return false;
            }
        }
        #endregion

        public override string ToString()
        {
            // Null dates format as empty text, and the last line has no trailing line break.
            StringBuilder text = new StringBuilder()
                                    .AppendFormat("Name = {0}", this.Name).AppendLine()
                                    .AppendFormat("ID = {0}", this.Id).AppendLine()
                                    .AppendFormat("Parent Task Id = {0}", this.ParentTaskId).AppendLine()
                                    .AppendFormat("% Complete = {0}", this.PercentageComplete).AppendLine()
                                    .AppendFormat("Start Date = {0}", this.StartDate).AppendLine()
                                    .AppendFormat("Finish Date = {0}", this.FinishDate).AppendLine()
                                    .AppendFormat("Actual Start Date = {0}", this.ActualStartDate).AppendLine()
                                    .AppendFormat("Actual Finish Date = {0}", this.ActualFinishDate).AppendLine()
                                    .AppendFormat("Duration = {0}", this.Duration).AppendLine()
                                    .AppendFormat("Predecessor Task Ids  = {0}", this.PredecessorTaskIdsString).AppendLine()
                                    .AppendFormat("Notes = {0}", this.Notes).AppendLine()
                                    .AppendFormat("Priority = {0}", this.Priority).AppendLine()
                                    .AppendFormat("Unique Id = {0}", this.UniqueId);
            return text.ToString();
        }
    }
}
