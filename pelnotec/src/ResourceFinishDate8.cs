namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceFinishDate8"
	///   Data Type = DateTime
	/// </summary>
	public class ResourceFinishDate8 {

		/// <summary>
		/// This class does not derive from Field, so it has no IsCustom or IsCalculated flag.
		/// </summary>
		private DateTime _Value;

		public ResourceFinishDate8(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {
		
			get {
				return _Value;
			}
		}
	}
}
