namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceStartDate3"
	///   Data Type = DateTime
	/// </summary>
	public class ResourceStartDate3 {

		/// <summary>
		/// Not a Field subclass; the date cannot be changed after the constructor has run.
		/// </summary>
		private DateTime _Value;

		public ResourceStartDate3(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {
		
			get {
				return _Value;
			}
		}
	}
}
