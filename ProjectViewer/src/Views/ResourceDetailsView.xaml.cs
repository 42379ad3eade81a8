/*
 * Code-behind for the resource details control; it only loads its markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProjectViewer.Views
{
    /// <summary>
    /// Interaction logic for ResourceDetailsView.xaml
    /// </summary>
    public partial class ResourceDetailsView : UserControl
    {
        public ResourceDetailsView()
        {
            InitializeComponent();
        }
    }
}
