namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceFlag15"
	///   Data Type = Flag
	/// </summary>
	public class ResourceFlag15 {

		/// <summary>
		/// Not a Field subclass, so it has no IsCustom flag despite the summary above.
		/// </summary>
		private bool _Value;

		public ResourceFlag15(bool aValue) {
			_Value = aValue;
		}

		public bool Value {
		
			get {
				return _Value;
			}
		}
	}
}
