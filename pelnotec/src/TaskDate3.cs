using System;

namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskDate3"
	///   Data Type = DateTime
	/// </summary>
	public class TaskDate3 : CustomField {

		/// <summary>
		/// DateTime is a value type, so later changes to the caller's variable do not reach this
		/// field.
		/// </summary>
		private DateTime _Value;

		public TaskDate3(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
