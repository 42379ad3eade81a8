namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceFlag4"
	///   Data Type = Flag
	/// </summary>
	public class ResourceFlag4 {

		/// <summary>
		/// Not a Field subclass, so it has no IsCustom flag despite the summary.
		/// </summary>
		private bool _Value;

		public ResourceFlag4(bool aValue) {
			_Value = aValue;
		}

		public bool Value {
		
			get {
				return _Value;
			}
		}
	}
}
