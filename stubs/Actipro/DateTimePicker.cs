// Stand-in for Actipro's Calendar.DateTimePicker (ActiproSoftware.Shared.Wpf30): the WPF
// DatePicker with the nullable Value the tools read and set.
using System;
using System.Windows.Controls;

namespace ActiproSoftware.Windows.Controls.Calendar
{
    public class DateTimePicker : DatePicker
    {
        /// <summary>
        /// The picked date, or null when none is picked.
        /// </summary>
        public DateTime? Value
        {
            get { return SelectedDate; }
            set { SelectedDate = value; }
        }
    }
}
