/*
 * Code-behind for the Gantt view control; it only loads the control's markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using ProjectViewer.ViewModel;
using ProjectLibrary.Mpp;

namespace ProjectViewer.Views
{
    /// <summary>
    /// Interaction logic for GanttView.xaml
    /// </summary>
    public partial class GanttView : UserControl
    {
        public GanttView()
        {
            InitializeComponent();
        }
    }
}
