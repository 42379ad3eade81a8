using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GALDEVIOCommon;
using GALDEVIOInternal.Objects;

namespace GALDEVIOInternal.Windows
{
    /// <summary>
    /// Asks which task provider (project management platform) the projects come from.
    /// </summary>
    public partial class AddProjectWindow : Window
    {
        /// <summary>
        /// The provider chosen; null until the dialog is confirmed.
        /// </summary>
        public ITaskProvider SelectedTaskProvider { get; private set; }

        /// <summary>
        /// With enabledProviders null every loaded provider is offered, otherwise only those whose
        /// Id is in the list.
        /// </summary>
        public AddProjectWindow(List<string> enabledProviders)
        {
            if (Application.Current != null && Application.Current.MainWindow != this)
            {
                Owner = Application.Current.MainWindow;
            }
            InitializeComponent();

            List<ITaskProvider> providers = TaskProviderPluginManager.Instance.GetTaskProviderList();
            if (enabledProviders != null)
            {
                providers = providers.Where(p => enabledProviders.Contains(p.Id)).ToList();
            }
            listBoxProviders.ItemsSource = providers;

            // With a single choice there is nothing to ask, but the user still confirms it.
            if (providers.Count == 1)
            {
                listBoxProviders.SelectedIndex = 0;
            }
        }

        private void listBoxProviders_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            buttonOK.IsEnabled = listBoxProviders.SelectedItem != null;
        }

        private void listBoxProviders_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (listBoxProviders.SelectedItem != null)
            {
                buttonOK_Click(sender, e);
            }
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            SelectedTaskProvider = listBoxProviders.SelectedItem as ITaskProvider;
            DialogResult = true;
            Close();
        }
    }
}
