namespace pelnotec {

	using System;

	/// <summary>
	/// CalculatedField
	///   Column Header = "Calendar"
	///   Column Name = "Task.Calendar"
	///   Data Type = Calendar
	/// </summary>
	public class TaskCalendar : CalculatedField {

		/// <summary>
		/// Holds the calendar by reference, so changes to that calendar show through this field.
		/// </summary>
		private Calendar _Value;

		public TaskCalendar(Calendar aCalendar) {
			_Value = aCalendar;
		}

		public Calendar Value {
		
			get {
				return _Value;
			}
		}
	}
}
