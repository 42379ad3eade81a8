using System;

namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Name = "Task.CreatedDate"
	///   Data Type = DateTime
	/// </summary>
	public class TaskCreatedDate : CalculatedField {

		/// <summary>
		/// Fixed at construction; there is no setter to change the created date later.
		/// </summary>
		private DateTime _Value;

		public TaskCreatedDate(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
