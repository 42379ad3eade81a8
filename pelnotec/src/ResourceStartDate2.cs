using System;

namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceStartDate2"
	///   Data Type = DateTime
	/// </summary>
	public class ResourceStartDate2 {

		/// <summary>
		/// Not a Field subclass; the date cannot be changed after the constructor has run.
		/// </summary>
		private DateTime _Value;

		public ResourceStartDate2(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {
		
			get {
				return _Value;
			}
		}
	}
}
