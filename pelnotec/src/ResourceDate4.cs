namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceDate4"
	///   Data Type = DateTime
	/// </summary>
	public class ResourceDate4 {

		/// <summary>
		/// Not a Field subclass; the date is fixed once the constructor has run.
		/// </summary>
		private DateTime _Value;

		public ResourceDate4(DateTime aValue) {
			_Value = aValue;
		}

		public DateTime Value {
		
			get {
				return _Value;
			}
		}
	}
}
