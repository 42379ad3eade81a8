namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Name = TaskBaseline7FinishDate
	///   Data Type = Date
	/// </summary>
	public class TaskBaseline7FinishDate : Field {

		/// <summary>
		/// Derives from Field directly, so both IsCustom and IsCalculated return false here.
		/// </summary>
		private DateTime _Value;

		public TaskBaseline7FinishDate(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
