/*
 * View model of the main window. It holds a lazily built list of command view models and an
 * observable collection of workspaces, and tracks which workspace is active. The project-dependent
 * commands share one predicate that checks Project, while About and License are always enabled.
 * Each Show* method reuses a matching open workspace or creates one from the project's data, then
 * goes through Show, which sets Parent, adds the workspace and brings it to the front. Additions
 * to Workspaces subscribe to each workspace's RequestClose. Closing a workspace disposes it,
 * removes it and moves the front to the last one left. Assigning a new Project closes every
 * workspace except About and License.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using ProjectLibrary.Mpp;

namespace ProjectViewer.ViewModel
{
    /// <summary>
    /// The main window's view model: the commands of its menu and the workspaces it shows. The
    /// window hands over each project it loads; the task and resource commands are enabled once
    /// there is one. Closing this view model (CloseCommand) raises RequestClose, which closes the
    /// window.
    /// </summary>
    public class MainViewModel : WorkspaceViewModel
    {
        #region Fields

        /// <summary>
        /// Null until the window hands over a project. While it is null, the project commands
        /// report CanExecute false.
        /// </summary>
        private MppProject _project;
        /// <summary>
        /// Built once, on the first read of Commands.
        /// </summary>
        private ReadOnlyCollection<CommandViewModel> _commands;
        /// <summary>
        /// Created on first read, with its CollectionChanged handler attached at that moment, so no
        /// workspace can be added without its RequestClose being wired.
        /// </summary>
        private ObservableCollection<WorkspaceViewModel> _workspaces;
        private WorkspaceViewModel _activeWorkspace;

        #endregion

        #region Constructor

        public MainViewModel()
        {
            DisplayName = "Project Viewer";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Setting another project closes the workspaces that show the previous one.
        /// </summary>
        public MppProject Project
        {
            get { return _project; }
            set
            {
                _project = value;
                // ToList takes a snapshot because closing a workspace can remove it from
                // Workspaces through OnWorkspaceRequestClose. Enumerating the live collection
                // while it changes would throw.
                foreach (WorkspaceViewModel workspace in Workspaces.ToList())
                {
                    // About and License do not depend on the project, so they stay open.
                    if (!(workspace is AboutViewModel || workspace is LicenseViewModel))
                        workspace.CloseCommand.Execute(null);
                }
                // The project commands' enabled state comes from hasProject. RelayCommand hooks
                // CommandManager.RequerySuggested, so the menu reflects the new value when WPF
                // next requeries.
                OnPropertyChanged("Project");
            }
        }

        public ReadOnlyCollection<CommandViewModel> Commands
        {
            get
            {
                if (_commands == null)
                    _commands = new ReadOnlyCollection<CommandViewModel>(CreateCommands());
                return _commands;
            }
        }

        public ObservableCollection<WorkspaceViewModel> Workspaces
        {
            get
            {
                if (_workspaces == null)
                {
                    _workspaces = new ObservableCollection<WorkspaceViewModel>();
                    _workspaces.CollectionChanged += OnWorkspacesChanged;
                }
                return _workspaces;
            }
        }

        /// <summary>
        /// The workspace shown in front.
        /// </summary>
        public WorkspaceViewModel ActiveWorkspace
        {
            get { return _activeWorkspace; }
            set
            {
                _activeWorkspace = value;
                OnPropertyChanged("ActiveWorkspace");
            }
        }

        #endregion

        #region Commands

        private List<CommandViewModel> CreateCommands()
        {
            // A single predicate is shared by the seven project commands. It is evaluated on each
            // CanExecute query, so they enable as soon as Project is non-null.
            Predicate<object> hasProject = param => this.Project != null;
            // About and License have no predicate, which RelayCommand treats as always executable.
            // Each run builds a fresh view model that Show may discard.
            return new List<CommandViewModel>
            {
                new CommandViewModel("All Tasks", new RelayCommand(param => ShowTasks(tasks => tasks.ShowAll()), hasProject)),
                new CommandViewModel("Completed Tasks", new RelayCommand(param => ShowTasks(tasks => tasks.ShowCompleted()), hasProject)),
                new CommandViewModel("Incomplete Tasks", new RelayCommand(param => ShowTasks(tasks => tasks.ShowInCompleted()), hasProject)),
                new CommandViewModel("Tasks Completing Today", new RelayCommand(param => ShowTasks(tasks => tasks.ShowCompletingToday()), hasProject)),
                new CommandViewModel("Tasks Completing Tomorrow", new RelayCommand(param => ShowTasks(tasks => tasks.ShowCompletingTomorrow()), hasProject)),
                new CommandViewModel("Gantt Chart", new RelayCommand(param => ShowGanttChart(), hasProject)),
                new CommandViewModel("Resources", new RelayCommand(param => ShowResources(), hasProject)),
                new CommandViewModel("About", new RelayCommand(param => Show(new AboutViewModel()))),
                new CommandViewModel("License", new RelayCommand(param => Show(new LicenseViewModel())))
            };
        }

        /// <summary>
        /// Applies a filter to the task list in front (the Gantt chart's too), or else to the
        /// "Tasks" workspace, which is opened if needed.
        /// </summary>
        private void ShowTasks(Action<TasksViewModel> filter)
        {
            // The active workspace wins if it is a TasksViewModel, which includes a Gantt chart.
            // Otherwise the first open task list that is not a Gantt chart is used, so a filter
            // never lands on a Gantt chart sitting behind.
            TasksViewModel workspace = ActiveWorkspace as TasksViewModel
                ?? Workspaces.OfType<TasksViewModel>().FirstOrDefault(w => !(w is GanttChartViewModel));
            if (workspace == null)
            {
                // Passes the project's nullable dates as they are, unlike the Gantt and resource
                // workspaces, which receive GetValueOrDefault.
                workspace = new TasksViewModel(Project.StartDate, Project.FinishDate, Project.Tasks);
                Show(workspace);
            }
            filter(workspace);
            // Brings a found workspace to the front after filtering; a new one was already put
            // there by Show.
            ActiveWorkspace = workspace;
        }

        private void ShowGanttChart()
        {
            // At most one Gantt chart is opened this way; asking again brings the existing one
            // forward.
            GanttChartViewModel workspace = Workspaces.OfType<GanttChartViewModel>().FirstOrDefault();
            if (workspace == null)
                workspace = new GanttChartViewModel(Project.StartDate.GetValueOrDefault(), Project.FinishDate.GetValueOrDefault(), Project.Tasks);
            Show(workspace);
        }

        /// <summary>
        /// One workspace per resource not already shown.
        /// </summary>
        private void ShowResources()
        {
            foreach (MppResource resource in Project.Resources)
            {
                // Each resource's open workspace is reused if one shows the same resource. Since
                // Show brings each workspace forward in turn, the last resource's workspace ends
                // up active.
                ResourceViewModel workspace = Workspaces.OfType<ResourceViewModel>().FirstOrDefault(w => w.Resource == resource)
                    ?? new ResourceViewModel(Project.StartDate.GetValueOrDefault(), Project.FinishDate.GetValueOrDefault(), resource);
                Show(workspace);
            }
        }

        /// <summary>
        /// Adds the workspace unless it is there already (About and License are shown once), and
        /// brings it to the front.
        /// </summary>
        private void Show(WorkspaceViewModel workspace)
        {
            // Matches the same instance, or for About and License any workspace of the same type.
            // Those two are created fresh for each command, so without the type match they would
            // stack. Pressing About twice leaves the first AboutViewModel active and drops the
            // second one unadded.
            WorkspaceViewModel shown = Workspaces.FirstOrDefault(w => w == workspace
                || (w.GetType() == workspace.GetType() && (w is AboutViewModel || w is LicenseViewModel)));
            if (shown == null)
            {
                // Parent is set only when the workspace first joins the collection.
                workspace.Parent = this;
                Workspaces.Add(workspace);
                shown = workspace;
            }
            ActiveWorkspace = shown;
        }

        #endregion

        #region Workspaces

        private void OnWorkspacesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Subscribing on add and unsubscribing on remove keeps one RequestClose handler per
            // workspace while it is in the collection.
            if (e.NewItems != null)
                foreach (WorkspaceViewModel workspace in e.NewItems)
                    workspace.RequestClose += OnWorkspaceRequestClose;

            if (e.OldItems != null)
                foreach (WorkspaceViewModel workspace in e.OldItems)
                    workspace.RequestClose -= OnWorkspaceRequestClose;
        }

        private void OnWorkspaceRequestClose(object sender, EventArgs e)
        {
            WorkspaceViewModel workspace = (WorkspaceViewModel)sender;
            // The workspace is disposed before it leaves the collection. Removing it then raises
            // CollectionChanged, which drops the handler.
            workspace.Dispose();
            Workspaces.Remove(workspace);
            // If the closed workspace was in front, the last remaining workspace takes its place,
            // or null when none is left.
            if (ActiveWorkspace == workspace)
                ActiveWorkspace = Workspaces.LastOrDefault();
        }

        #endregion
    }
}
