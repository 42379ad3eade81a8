using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal.Objects;

namespace GALDEVIOInternal.ViewModel
{
    /// <summary>
    /// Lets the user pick projects (ProjectPlatformHelper.AddProjects) and puts them at the top of
    /// the project history, selecting the first one picked.
    /// </summary>
    public class ProjectBrowseCommand : ICommand
    {
        private readonly ProjectHistoryViewModel vm;

        public ProjectBrowseCommand(ProjectHistoryViewModel vm)
        {
            this.vm = vm;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            ProjectPlatformHelper helper = new ProjectPlatformHelper();
            List<ProjectItemData> items = helper.AddProjects();

            if (helper.HadError)
            {
                MessageBox.Show(helper.LastError, Globals.ApplicationTitle);
                return;
            }

            ProjectHistoryItem first = null;
            // Inserted in reverse so the first project picked ends up at the top.
            foreach (ProjectItemData item in Enumerable.Reverse(items))
            {
                ProjectHistoryItem historyItem = new ProjectHistoryItem()
                {
                    FriendlyName = item.Name,
                    ProjectIdentifier = item.ProjectData,
                    TaskProviderId = helper.TaskProvider.Id
                };

                // A project already in the history moves to the top instead of showing twice.
                ProjectHistoryItem existing = vm.ProjectHistory.FirstOrDefault(p => p.TaskProviderId == historyItem.TaskProviderId &&
                    p.FriendlyName == historyItem.FriendlyName && p.ProjectIdentifier == historyItem.ProjectIdentifier);
                if (existing != null)
                {
                    vm.ProjectHistory.Remove(existing);
                }

                vm.ProjectHistory.Insert(0, historyItem);
                first = historyItem;
            }

            if (first != null)
            {
                vm.SelectedProjectHistoryItem = first;
            }
        }
    }
}
