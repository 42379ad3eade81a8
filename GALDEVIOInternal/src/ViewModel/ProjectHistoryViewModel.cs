/*
 * WPF view model for a collection of project history entries and the selected entry. Both are
 * dependency properties, and a change to the selection runs SelectionChangedCallback, which raises
 * SelectedItemChanged for listeners. The constructor also creates the browse command and an empty
 * history collection.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using GALDEVIOInternal.Objects;
using GALDEVIOCommon;

namespace GALDEVIOInternal.ViewModel
{
    public class ProjectHistoryViewModel : DependencyObject
    {
        public static readonly DependencyProperty ProjectHistoryProperty = DependencyProperty.Register("ProjectHistory", typeof(ObservableCollection<ProjectHistoryItem>), 
            typeof(ProjectHistoryViewModel), new UIPropertyMetadata(null));

        public ObservableCollection<ProjectHistoryItem> ProjectHistory
        {
            get { return (ObservableCollection<ProjectHistoryItem>)GetValue(ProjectHistoryProperty); }
            set { SetValue(ProjectHistoryProperty, value); }
        }


        public static readonly DependencyProperty SelectedProjectHistoryItemProperty = DependencyProperty.Register("SelectedProjectHistoryItem", typeof(ProjectHistoryItem),
            typeof(ProjectHistoryViewModel), new PropertyMetadata(null, SelectionChangedCallback));

        public ProjectHistoryItem SelectedProjectHistoryItem
        {
            get { return (ProjectHistoryItem)GetValue(SelectedProjectHistoryItemProperty); }
            set 
            { 
                // The change callback raises SelectedItemChanged, for this setter and bindings alike.
                SetValue(SelectedProjectHistoryItemProperty, value);
            }
        }

        public ICommand Command { get; set; }

        public ProjectHistoryViewModel()
        {
            Command = new ProjectBrowseCommand(this);

            // With the registered default of null, IsNullOrEmpty is true here, so a new empty
            // collection is set and bindings start with a collection rather than null.
            if (ProjectHistory.IsNullOrEmpty())
            {
                ProjectHistory = new ObservableCollection<Objects.ProjectHistoryItem>();
            }
        }

        /// <summary>
        /// WPF calls this only when the effective value changes, so assigning the item that is
        /// already selected raises no event.
        /// </summary>
        private static void SelectionChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ProjectHistoryViewModel vm = (ProjectHistoryViewModel)d;
            vm.NotifySelectionChange();
        }

        public event EventHandler<EventArgs> SelectedItemChanged;

        public void NotifySelectionChange()
        {
            // Raises the event only when at least one handler is subscribed.
            if (SelectedItemChanged != null) SelectedItemChanged(this, new EventArgs());
        }
    }
}
