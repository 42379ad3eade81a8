using System.Windows;
using System.Windows.Controls;

namespace ProjectViewer.Views
{
    /// <summary>
    /// Interaction logic for BusyIndicator.xaml
    /// </summary>
    public partial class BusyIndicator : UserControl
    {
        public BusyIndicator()
        {
            // Only loads the XAML layout; this control has no code-behind behaviour.
            InitializeComponent();
        }
    }
}
