using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal.Objects;

namespace GALDEVIOInternal.Windows
{
    /// <summary>
    /// Edits the criteria library: the selected criterion's name, description, grading, values
    /// and inputs; New makes a criterion of a criteria plug-in, Delete removes one, and Save
    /// writes the library. Saved tells the host to read the library again.
    /// </summary>
    public partial class CriteriaManagerWindow : Window
    {
        private readonly List<ISPACriteria> plugins;
        private readonly List<CriteriaFieldDefinition> fields;

        /// <summary>
        /// True once the library has been saved from this window.
        /// </summary>
        public bool Saved { get; private set; }

        public CriteriaManagerWindow()
        {
            // WindowStartupLocation CenterOwner needs an owner to center over.
            Owner = Application.Current.MainWindow;
            InitializeComponent();

            plugins = CriteriaPluginManager.Instance.GetCriteriaList();
            comboPlugins.ItemsSource = plugins.Select(p => p.CriteriaName()).ToList();
            comboGrading.ItemsSource = Enum.GetValues(typeof(GradingType));
            fields = ProjectFields();
            criteriaControl.SingleSelectionChanged += criteriaControl_SingleSelectionChanged;
        }

        /// <summary>
        /// The fields the project file provider offers: the task fields, then its custom fields.
        /// </summary>
        private static List<CriteriaFieldDefinition> ProjectFields()
        {
            ITaskProvider provider = TaskProviderPluginManager.Instance.GetTaskProviderById(Globals.ProjectTaskProviderId);
            List<CriteriaFieldDefinition> customFields = provider == null ? new List<CriteriaFieldDefinition>() : provider.GetCustomFields();
            return Enum.GetValues(typeof(CriteriaFieldType)).Cast<CriteriaFieldType>()
                .Where(p => typeof(IBelrovelTask).GetProperty(p.ToString()) != null && !customFields.Any(c => c.Name == p.ToString()))
                .Select(p => CriteriaUtils.GetFieldDefinition(new CriteriaInput(p.ToString(), CriteriaInputType.Field, p)))
                .Concat(customFields).ToList();
        }

        private void criteriaControl_SingleSelectionChanged(object sender, RoutedEventArgs e)
        {
            Criteria criteria = criteriaControl.SelectedCriteria;
            panelDetails.DataContext = criteria;
            panelDetails.IsEnabled = criteria != null;
            listInputs.ItemsSource = criteria == null ? null : criteria.CriteriaInputs.Select(p => new InputRow(p, fields)).ToList();
        }

        private void buttonNew_Click(object sender, RoutedEventArgs e)
        {
            if (comboPlugins.SelectedIndex < 0)
            {
                MessageBox.Show("Pick the criteria plug-in of the new criterion.", Globals.ApplicationTitle);
                return;
            }
            Criteria criteria = CriteriaPluginManager.Instance.CreateCriteria(plugins[comboPlugins.SelectedIndex]);
            criteriaControl.AddNewCriteria(criteria);
            criteriaControl.SetSelection(criteria);
        }

        private void buttonDelete_Click(object sender, RoutedEventArgs e)
        {
            if (criteriaControl.SelectedCriteria != null)
            {
                criteriaControl.DeleteCriteria(criteriaControl.SelectedCriteria);
            }
        }

        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {
            criteriaControl.SaveCriteriaChanges();
            Saved = true;
        }

        /// <summary>
        /// One input of the selected criterion: a field input picks one of the project's fields,
        /// any other input takes a value of the type it already holds.
        /// </summary>
        public class InputRow
        {
            private readonly CriteriaInput input;

            public InputRow(CriteriaInput input, List<CriteriaFieldDefinition> fields)
            {
                this.input = input;
                Fields = fields;
            }

            public string Name
            {
                get { return input.InputName; }
            }

            public bool IsField
            {
                get { return input.InputType == CriteriaInputType.Field; }
            }

            public bool IsValue
            {
                get { return !IsField; }
            }

            public List<CriteriaFieldDefinition> Fields { get; private set; }

            public CriteriaFieldDefinition Field
            {
                get { return Fields.FirstOrDefault(p => p.Name == CriteriaUtils.GetFieldDefinition(input).Name); }
                set
                {
                    // The field definition is read before the input's value, so it is cleared.
                    input.FieldDef = null;
                    input.InputValue = value;
                }
            }

            public string Value
            {
                get { return Convert.ToString(input.InputValue); }
                set
                {
                    object current = input.InputValue;
                    if (current is Enum)
                    {
                        input.InputValue = Enum.Parse(current.GetType(), value);
                    }
                    else
                    {
                        input.InputValue = current == null ? value : Convert.ChangeType(value, current.GetType());
                    }
                }
            }
        }
    }
}
