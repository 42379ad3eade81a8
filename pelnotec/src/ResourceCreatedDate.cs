namespace pelnotec {

	using System;

	/// <summary>
	/// CalculatedField
	///   Column Name = "Resource.CreatedDate"
	///   Data Type = DateTime
	/// </summary>
	public class ResourceCreatedDate {

		/// <summary>
		/// Fixed at construction; this class has no Field base and so no IsCalculated flag.
		/// </summary>
		private DateTime _Value;

		public ResourceCreatedDate(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
