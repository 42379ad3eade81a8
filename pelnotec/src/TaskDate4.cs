using System;

namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskDate4"
	///   Data Type = DateTime
	/// </summary>
	public class TaskDate4 : CustomField {

		/// <summary>
		/// DateTime is a value type, so later changes to the caller's variable do not reach this
		/// field.
		/// </summary>
		private DateTime _Value;

		public TaskDate4(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
