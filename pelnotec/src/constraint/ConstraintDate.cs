namespace pelnotec.constraint {

	using System;

	/// <summary>
	/// CalculatedField
	///   Column Header = "Constraint Date"
	///   Column Name = "Task.ConstraintDate"
	///   Data Type = DateTime
	/// </summary>
	public class ConstraintDate {

		/// <summary>
		/// Not a Field subclass, so it has no IsCalculated flag despite the summary above.
		/// </summary>
		private DateTime _Value;

		public ConstraintDate(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
