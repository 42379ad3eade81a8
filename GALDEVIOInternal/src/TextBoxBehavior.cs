/*
 * Declares a WPF attached property that uses EventBehaviorFactory to tie a TextBox's TextChanged
 * event to an ICommand. The static Set and Get methods are the accessor pair that lets XAML assign
 * the command on any element.
 */
using System.Windows;
using System.Windows.Controls;

namespace GALDEVIOInternal
{
    public static class TextBoxBehavior
    {
        public static readonly DependencyProperty TextChangedCommand =
             EventBehaviorFactory.CreateCommandExecutionEventBehaviour(
                 TextBox.TextChangedEvent, "TextChangedCommand", typeof(TextBoxBehavior));

        public static void SetTextChangedCommand(DependencyObject element, System.Windows.Input.ICommand value)
        {
            element.SetValue(TextBoxBehavior.TextChangedCommand, value);
        }

        public static System.Windows.Input.ICommand GetTextChangedCommand(DependencyObject element)
        {
            return element.GetValue(TextBoxBehavior.TextChangedCommand) as System.Windows.Input.ICommand;
        }

    }

}
