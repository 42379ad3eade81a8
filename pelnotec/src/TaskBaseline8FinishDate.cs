using System;

namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Name = TaskBaseline8FinishDate
	///   Data Type = DateTime
	/// </summary>
	public class TaskBaseline8FinishDate : Field {

		/// <summary>
		/// Derives from Field directly, so IsCustom returns false despite the summary above.
		/// </summary>
		private DateTime _Value;

		public TaskBaseline8FinishDate(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
