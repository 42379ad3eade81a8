namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceFlag3"
	///   Data Type = Flag
	/// </summary>
	public class ResourceFlag3 {

		/// <summary>
		/// Not a Field subclass, so it has no IsCustom flag despite the summary.
		/// </summary>
		private bool _Value;

		public ResourceFlag3(bool aValue) {
			_Value = aValue;
		}

		public bool Value {
		
			get {
				return _Value;
			}
		}
	}
}
