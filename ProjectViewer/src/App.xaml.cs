using System;
using System.Globalization;
using System.Windows;
using System.Windows.Markup;
using ProjectViewer.ViewModel;

namespace ProjectViewer
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// This runs before any element exists, so every FrameworkElement picks up the OS culture
        /// for date and number formatting in bindings.
        /// </summary>
        static App()
        {
            // Ensure the current culture passed into bindings is the OS culture.
            // By default, WPF uses en-US as the culture, regardless of the system settings.
            FrameworkElement.LanguageProperty.OverrideMetadata(
                typeof(FrameworkElement),
                new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            MainWindow window = new MainWindow();

            // Create the ViewModel to which
            // the main window binds.
            MainViewModel viewModel = new MainViewModel();

            // When the ViewModel asks to be closed,
            // close the window.
            EventHandler handler = null;
            // The handler removes itself before closing, so it closes the window at most once.
            // Declaring it null first lets the delegate refer to itself.
            handler = delegate
            {
                viewModel.RequestClose -= handler;
                window.Close();
            };
            viewModel.RequestClose += handler;

            // Allow all controls in the window to
            // bind to the ViewModel by setting the
            // DataContext, which propagates down
            // the element tree.
            window.DataContext = viewModel;

            window.Show();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {

        }
    }
}
