using System;

namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Name = TaskBaseline10FinishDate
	///   Data Type = DateTime
	/// </summary>
	public class TaskBaseline10FinishDate : Field {

		/// <summary>
		/// Derives from Field rather than CustomField, so IsCustom returns false despite the
		/// summary above.
		/// </summary>
		private DateTime _Value;

		public TaskBaseline10FinishDate(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
