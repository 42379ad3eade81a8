// Stand-in for Actipro's Ribbon namespace (ActiproSoftware.Shared.Wpf30), which LongestPath
// imports: its Ribbon is WPF's own Ribbon.
namespace ActiproSoftware.Windows.Controls.Ribbon
{
    public class Ribbon : System.Windows.Controls.Ribbon.Ribbon
    {
    }
}
