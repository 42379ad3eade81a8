using System;

namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Name = "TaskBaseline4StartDate"
	///   Data Type = DateTime
	/// </summary>
	public class TaskBaseline4StartDate : Field {

		/// <summary>
		/// Derives from Field directly, so IsCustom returns false despite the summary above.
		/// </summary>
		private DateTime _Value;

		public TaskBaseline4StartDate(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
