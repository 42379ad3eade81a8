using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using GALDEVIOInternal.Objects;
using GALDEVIOInternal.ViewModel;

namespace GALDEVIOInternal.Controls
{
    /// <summary>
    /// Project picker of the tools: the recently used projects in a list, with a browse button
    /// that adds projects. The host loads and saves the list (LoadMRU, GetMRU).
    /// </summary>
    public partial class ProjectHistory : UserControl
    {
        private readonly ProjectHistoryViewModel vm;

        public ProjectHistory()
        {
            vm = new ProjectHistoryViewModel();
            vm.SelectedItemChanged += (sender, e) =>
            {
                if (SelectedItemChanged != null) SelectedItemChanged(this, e);
            };
            InitializeComponent();
            this.DataContext = vm;
        }

        /// <summary>
        /// Raised once whenever the selected project changes.
        /// </summary>
        public event EventHandler<EventArgs> SelectedItemChanged;

        /// <summary>
        /// The selected project; null while none is selected.
        /// </summary>
        public ProjectHistoryItem SelectedProject
        {
            get { return vm.SelectedProjectHistoryItem; }
            set { vm.SelectedProjectHistoryItem = value; }
        }

        /// <summary>
        /// Shows the given projects, most recent first; nothing is selected afterwards.
        /// </summary>
        public void LoadMRU(List<ProjectHistoryItem> items)
        {
            vm.SelectedProjectHistoryItem = null;
            vm.ProjectHistory = new ObservableCollection<ProjectHistoryItem>(items ?? new List<ProjectHistoryItem>());
        }

        /// <summary>
        /// The projects shown, most recent first, for the host to save.
        /// </summary>
        public List<ProjectHistoryItem> GetMRU()
        {
            return vm.ProjectHistory.ToList();
        }
    }
}
