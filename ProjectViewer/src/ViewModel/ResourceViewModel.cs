/*
 * Wraps one MppResource for binding. Its read-only properties pass straight through to the
 * resource, and the constructor builds a flat list of TaskViewModels for the tasks that list it. A
 * copy command puts the resource's text on the clipboard.
 */
using System;
using System.Collections.Generic;
using ProjectLibrary.Mpp;
using System.Windows;
using System.Windows.Input;

namespace ProjectViewer.ViewModel
{
    public class ResourceViewModel : WorkspaceViewModel
    {
        #region Fields

        private MppResource _resource;
        private DateTime _projectStartDate;
        private DateTime _projectFinishDate;
        public List<TaskViewModel> _tasks;

        #endregion

        #region Constructors

        /// <summary>
        /// The resource must not be null, because its Name is read here for DisplayName. The
        /// project dates are only passed on to each task view model, where they set the bar Offset.
        /// </summary>
        public ResourceViewModel(DateTime projectStartDate, DateTime projectFinishDate, MppResource resource)
        {
            this._projectStartDate = projectStartDate;
            this._projectFinishDate = projectFinishDate;
            this.Resource = resource;
            DisplayName = resource.Name;
            Tasks = new List<TaskViewModel>();

            foreach (MppTask task in resource.Tasks)
            {
                // The three-argument constructor builds no subtree or resources, so a task that lists
                // this resource does not build this resource again without end.
                Tasks.Add(new TaskViewModel(projectStartDate, projectFinishDate, task));
            }

            // The lambda reads Resource when the command runs, not when the command is created.
            CopyToClipboard = new RelayCommand((param) => Clipboard.SetText(this.Resource.ToString()));
        }
         #endregion

        #region MppResource Properties

        internal MppResource Resource
        {
            get { return _resource; }
            private set { this._resource = value; }
        }
        
        /// <summary>
        /// These getters read the wrapped resource on each call and cache nothing, so they raise no
        /// change notifications.
        /// </summary>
        public long Id
        {
            get { return this._resource.Id; }
        }

        public long UniqueId
        {
            get { return this._resource.UniqueId; }
        }

        public string Name
        {
            get { return this._resource.Name; }
        }

        public string Initials
        {
            get { return this._resource.Initials; }
        }

        public string Group
        {
            get { return this._resource.Group; }
        }

        public string Email
        {
            get { return this._resource.Email; }
        }

        public string Code
        {
            get { return this._resource.Code; }
        }

        public string MaterialLabel
        {
            get { return this._resource.MaterialLabel; }
        }

        public string StandardRate
        {
            get { return this._resource.StandardRate; }
        }

        public string OvertimeRate
        {
            get { return this._resource.OvertimeRate; }
        }

        public string Notes
        {
            get { return this._resource.Notes; }
        }

        /// <summary>
        /// Set once in the constructor; every read returns that same list.
        /// </summary>
        public List<TaskViewModel> Tasks
        {
            get { return this._tasks; }
            private set { this._tasks = value; }
        }

        public ICommand CopyToClipboard { get; private set; }

        #endregion
    }
}
