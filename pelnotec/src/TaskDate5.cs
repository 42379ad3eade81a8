using System;

namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskDate5"
	///   Data Type = DateTime
	/// </summary>
	public class TaskDate5 : CustomField {

		/// <summary>
		/// DateTime is a value type, so later changes to the caller's variable do not reach this
		/// field.
		/// </summary>
		private DateTime _Value;

		public TaskDate5(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
