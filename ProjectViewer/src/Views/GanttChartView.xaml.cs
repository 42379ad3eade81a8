using System.Windows;
using System.Windows.Controls;
using ProjectViewer.ViewModel;

namespace ProjectViewer.Views
{
    /// <summary>
    /// Interaction logic for GanttChartView.xaml
    /// </summary>
    public partial class GanttChartView : UserControl
    {
        public GanttChartView()
        {
            InitializeComponent();
        } 

        /// <summary>
        /// Marking the event handled stops a right click from selecting the row under the pointer;
        /// left clicks still select as usual.
        /// </summary>
        private void OnListViewItemPreviewMouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
         // suppress right mouse down pre-selecting item
            e.Handled = true;
        }
    }
}
