using System;

namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Name = "Task.Deadline"
	///   Data Type = DateTime
	/// </summary>
	public class TaskDeadlineDate : CalculatedField {

		/// <summary>
		/// Fixed at construction; there is no setter, so a new instance is needed for a new
		/// deadline.
		/// </summary>
		private DateTime _Value;

		public TaskDeadlineDate(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
