namespace pelnotec {

	using System;

	/// <summary>
	/// CalculatedField
	///   Column Header = "Available To"
	///   Column Name = "Resource.AvailableToDate"
	/// </summary>
	public class ResourceAvailableToDate {

		/// <summary>
		/// Not a Field subclass, so it has no IsCalculated flag despite the summary above.
		/// </summary>
		private DateTime _Value;

		public ResourceAvailableToDate(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {
			
			get {
				return _Value;
			}
		}
	}
}
