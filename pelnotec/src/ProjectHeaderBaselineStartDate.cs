namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Name = ProjectHeaderBaselineStartDate
	///   Data Type = DateTime
	/// </summary>
	public class ProjectHeaderBaselineStartDate {

		/// <summary>
		/// Not a Field subclass; the date cannot be changed after the constructor has run.
		/// </summary>
		private DateTime _Value;

		public ProjectHeaderBaselineStartDate(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
