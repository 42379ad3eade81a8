/*
 * Backs a field-comparison setup view with four collections of CriteriaFieldDefinition, held as
 * dependency properties so a view can bind to them and see them replaced. The constructor fills
 * AvailableFields from a new ProjectCriteriaManager and starts the other three collections empty.
 * It then creates the four commands, passing each one this view model, so they work on these
 * collections.
 */
using System.Collections.ObjectModel;
using System.Windows;
using GALDEVIOCommon;
using GALDEVIOInternal;
using System.Windows.Input;

namespace GALDEVIO.Tools.ViewModel
{
    /// <summary>
    /// Deriving from DependencyObject ties instances to the thread that created them; properties
    /// must be read and set on that thread.
    /// </summary>
    public class ComparisonFieldSetupViewModel : DependencyObject
    {
        public ObservableCollection<CriteriaFieldDefinition> AvailableFields
        {
            get { return (ObservableCollection<CriteriaFieldDefinition>)GetValue(AvailableFieldsProperty); }
            set { SetValue(AvailableFieldsProperty, value); }
        }
        /// <summary>
        /// The registered default is null; the constructor replaces it with a real collection.
        /// </summary>
        public static readonly DependencyProperty AvailableFieldsProperty = DependencyProperty.Register( "AvailableFields", typeof(ObservableCollection<CriteriaFieldDefinition>), typeof(ComparisonFieldSetupViewModel), new UIPropertyMetadata(null));

        public ObservableCollection<CriteriaFieldDefinition> AvailableFieldsSelected
        {
            get { return (ObservableCollection<CriteriaFieldDefinition>)GetValue(AvailableFieldsSelectedProperty); }
            set { SetValue(AvailableFieldsSelectedProperty, value); }
        }
        public static readonly DependencyProperty AvailableFieldsSelectedProperty = DependencyProperty.Register("AvailableFieldsSelected", typeof(ObservableCollection<CriteriaFieldDefinition>), typeof(ComparisonFieldSetupViewModel), new UIPropertyMetadata(null));

        public ObservableCollection<CriteriaFieldDefinition> ComparedFields
        {
            get { return (ObservableCollection<CriteriaFieldDefinition>)GetValue(ComparedFieldsProperty); }
            set { SetValue(ComparedFieldsProperty, value); }
        }
        public static readonly DependencyProperty ComparedFieldsProperty = DependencyProperty.Register("ComparedFields", typeof(ObservableCollection<CriteriaFieldDefinition>), typeof(ComparisonFieldSetupViewModel), new UIPropertyMetadata(null));

        public ObservableCollection<CriteriaFieldDefinition> ComparedFieldsSelected
        {
            get { return (ObservableCollection<CriteriaFieldDefinition>)GetValue(ComparedFieldsSelectedProperty); }
            set { SetValue(ComparedFieldsSelectedProperty, value); }
        }
        public static readonly DependencyProperty ComparedFieldsSelectedProperty = DependencyProperty.Register("ComparedFieldsSelected", typeof(ObservableCollection<CriteriaFieldDefinition>), typeof(ComparisonFieldSetupViewModel), new UIPropertyMetadata(null));

        /// <summary>
        /// Plain auto-properties, so a view bound to them is not notified if a command is replaced
        /// after construction.
        /// </summary>
        public ICommand AddCommand { get; set; }
        public ICommand AddAllCommand { get; set; }
        public ICommand RemoveCommand { get; set; }
        public ICommand RemoveAllCommand { get; set; }

        public ComparisonFieldSetupViewModel()
        {
            var mgr = new ProjectCriteriaManager();
            // ToObservableCollection turns the manager's CriteriaFields into the collection a view
            // can bind to.
            AvailableFields = mgr.CriteriaFields.ToObservableCollection();
            AvailableFieldsSelected = new ObservableCollection<CriteriaFieldDefinition>();
            ComparedFields = new ObservableCollection<CriteriaFieldDefinition>();
            ComparedFieldsSelected = new ObservableCollection<CriteriaFieldDefinition>();

            // Each command gets this instance, so the commands are created after the collections
            // they read exist.
            AddCommand = new AddFieldCommand(this);
            AddAllCommand = new AddAllFieldsCommand(this);
            RemoveCommand = new RemoveFieldCommand(this);
            RemoveAllCommand = new RemoveAllFieldsCommand(this);
        }
    }
}
