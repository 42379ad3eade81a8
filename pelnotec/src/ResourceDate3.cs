namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceDate3"
	///   Data Type = DateTime
	/// </summary>
	public class ResourceDate3 {

		/// <summary>
		/// Not a Field subclass; the date is fixed once the constructor has run.
		/// </summary>
		private DateTime _Value;

		public ResourceDate3(DateTime aValue) {
			_Value = aValue;
		}

		public DateTime Value {
		
			get {
				return _Value;
			}
		}
	}
}
