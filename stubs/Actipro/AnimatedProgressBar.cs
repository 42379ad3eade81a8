// Stand-in for Actipro's AnimatedProgressBar and OperationState (ActiproSoftware.Shared.Wpf30):
// a WPF ProgressBar with the State property the tools set.
using System.Windows;
using System.Windows.Controls;

namespace ActiproSoftware.Windows.Controls
{
    /// <summary>
    /// The state an operation shown by a progress bar is in.
    /// </summary>
    public enum OperationState
    {
        Normal
    }

    /// <summary>
    /// A progress bar that also carries the state of the operation it shows.
    /// </summary>
    public class AnimatedProgressBar : ProgressBar
    {
        public static readonly DependencyProperty StateProperty = DependencyProperty.Register(
            "State", typeof(OperationState), typeof(AnimatedProgressBar), new PropertyMetadata(OperationState.Normal));

        public OperationState State
        {
            get { return (OperationState)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }
    }
}
