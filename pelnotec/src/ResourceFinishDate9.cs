namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceFinishDate9"
	///   Data Type = DateTime
	/// </summary>
	public class ResourceFinishDate9 {

		/// <summary>
		/// This class does not derive from Field, so it has no IsCustom or IsCalculated flag.
		/// </summary>
		private DateTime _Value;

		public ResourceFinishDate9(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {
		
			get {
				return _Value;
			}
		}
	}
}
