namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceDate2"
	///   Data Type = DateTime
	/// </summary>
	public class ResourceDate2 {

		/// <summary>
		/// Not a Field subclass; the date is fixed once the constructor has run.
		/// </summary>
		private DateTime _Value;

		public ResourceDate2(DateTime aValue) {
			_Value = aValue;
		}

		public DateTime Value {
		
			get {
				return _Value;
			}
		}
	}
}
