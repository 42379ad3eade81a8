/*
 * Code-behind for the project view control; it only loads the control's markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using ProjectViewer.ViewModel;
using ProjectLibrary.Mpp;

namespace ProjectViewer.Views
{
    /// <summary>
    /// Interaction logic for ProjectView.xaml
    /// </summary>
    public partial class ProjectView : UserControl
    {
        public ProjectView()
        {
            InitializeComponent();
        }          
    }
}
