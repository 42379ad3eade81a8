/*
 * WPF dependency object exposing one bindable CategoryName string, so bindings see each change
 * without extra notification code.
 */
using System.Windows;

namespace GALDEVIOInternal.ViewModel
{
    public class CategoryNameViewModel : DependencyObject
    {
        public static readonly DependencyProperty CategoryNameProperty = DependencyProperty.Register("CategoryName", typeof(string), typeof(CategoryNameViewModel),
            new UIPropertyMetadata(""));

        public string CategoryName
        {
            // The CLR wrapper only forwards to GetValue and SetValue; bindings go to the
            // dependency property directly.
            get { return (string)GetValue(CategoryNameProperty); }
            set { SetValue(CategoryNameProperty, value); }
        }

    }
}
