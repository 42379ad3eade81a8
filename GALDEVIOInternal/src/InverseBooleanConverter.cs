/*
 * Negates a boolean in both binding directions, so a control can bind to the opposite of a true or
 * false value.
 */
using System;

using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Globalization;


namespace GALDEVIOInternal
{
    public class InverseBooleanConverter : IValueConverter {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            bool outValue = false;
            // Parsing the ToString text accepts both bool values and strings such as "true"; any
            // other text throws TypeLoadException instead of returning a value.
            if (bool.TryParse(value.ToString(), out outValue)) {
                return !outValue;
            }
            else {
                throw new TypeLoadException("value is not of type boolean");
            }

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            bool outValue = false;
            if (bool.TryParse(value.ToString(), out outValue)) {
                return !outValue;
            }
            else {
                throw new TypeLoadException("value is not of type boolean");
            }

        }

    }
}
