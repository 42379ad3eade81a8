namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceStartDate4"
	///   Data Type = DateTime
	/// </summary>
	public class ResourceStartDate4 {

		/// <summary>
		/// This class does not derive from Field, so it has no IsCalculated or IsCustom flag.
		/// </summary>
		private DateTime _Value;

		public ResourceStartDate4(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {
		
			get {
				return _Value;
			}
		}
	}
}
