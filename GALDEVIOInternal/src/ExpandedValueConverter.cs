/*
 * One-way WPF converter that turns a boolean expanded state into the text "More" when false and
 * "Hide" when true.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GALDEVIOInternal
{
	public class ExpandedValueConverter : IValueConverter
	{
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
            // Parses value.ToString(), so a bool or the text "True"/"False" works, while any other
            // text throws FormatException.
            bool expanded = bool.Parse(value.ToString());
            if (!expanded)
            {
                return "More";
            }
            else
            {
                return "Hide";
            }
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
