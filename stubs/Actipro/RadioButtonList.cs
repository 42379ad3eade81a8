// Stand-in for Actipro's RadioButtonList (ActiproSoftware.Shared.Wpf30): a single-selection WPF
// ListBox whose items are drawn as radio buttons, checked while the item is selected.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace ActiproSoftware.Windows.Controls
{
    public class RadioButtonList : ListBox
    {
        public RadioButtonList()
        {
            SelectionMode = SelectionMode.Single;
            BorderThickness = new Thickness(0);

            // Each item container shows a radio button holding the item's content; checking the
            // button selects the item and selecting the item checks the button.
            FrameworkElementFactory radio = new FrameworkElementFactory(typeof(RadioButton));
            radio.SetValue(ContentControl.ContentProperty, new TemplateBindingExtension(ContentControl.ContentProperty));
            radio.SetValue(FrameworkElement.MarginProperty, new Thickness(2));
            radio.SetValue(Control.VerticalContentAlignmentProperty, VerticalAlignment.Center);
            radio.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsSelected")
            {
                RelativeSource = RelativeSource.TemplatedParent,
                Mode = BindingMode.TwoWay
            });
            radio.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled")
            {
                RelativeSource = RelativeSource.TemplatedParent
            });

            Style style = new Style(typeof(ListBoxItem));
            style.Setters.Add(new Setter(Control.TemplateProperty, new ControlTemplate(typeof(ListBoxItem)) { VisualTree = radio }));
            ItemContainerStyle = style;
        }
    }
}
