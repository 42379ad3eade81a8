using System;

namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Start"
	///   Column Name = "Task.StartDate"
	///   Data Type = DateTime
	/// </summary>
	public class TaskStartDate : CalculatedField {

		/// <summary>
		/// Fixed at construction; there is no setter to change the start date later.
		/// </summary>
		private DateTime _Value;

		public TaskStartDate(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
