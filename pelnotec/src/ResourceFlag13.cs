namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceFlag13"
	///   Data Type = Flag
	/// </summary>
	public class ResourceFlag13 {

		/// <summary>
		/// Not a Field subclass, so it has no IsCustom flag despite the summary above.
		/// </summary>
		private bool _Value;

		public ResourceFlag13(bool aValue) {
			_Value = aValue;
		}

		public bool Value {
		
			get {
				return _Value;
			}
		}
	}
}
