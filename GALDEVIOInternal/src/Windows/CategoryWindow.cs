using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GALDEVIOInternal.ViewModel;

namespace GALDEVIOInternal.Windows
{
    /// <summary>
    /// Window for editing the name of a category
    /// </summary>
    public partial class CategoryWindow : Window
    {
        CategoryNameViewModel vm;

        /// <summary>
        /// Gets or sets the name of the category
        /// </summary>
        public string CategoryName
        {
            // Returns an empty string rather than null when there is no view model.
            get { return this.vm != null ? 
                this.vm.CategoryName : ""; }
            set 
            {
                if (this.vm != null)
                    this.vm.CategoryName = value; 
            }
        }

        public CategoryWindow()
        {
            // The view model is created before InitializeComponent, so CategoryName can be set
            // before the window is shown.
            this.vm = new CategoryNameViewModel();
            // WindowStartupLocation CenterOwner needs an owner to center over.
            Owner = Application.Current.MainWindow;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The text box binding reads CategoryName from this view model, so a name set before
            // showing appears in the box.
            this.DataContext = this.vm;
            // Focusing and selecting the text lets the user type over the existing name right
            // away.
            this.textBoxName.Focus();
            this.textBoxName.SelectAll();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // DialogResult is left unset, so ShowDialog returns false, just as it does for the
            // Cancel button.
            Close();
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }
        
        /// <summary>
        /// Allows draging the window by clicking the header.
        /// </summary>        
        public void DragWindow(object sender, MouseButtonEventArgs args)
        {
            // DragMove only works while the left button is held, so this is hooked to
            // MouseLeftButtonDown on the header.
            DragMove();
        }
    }
}
