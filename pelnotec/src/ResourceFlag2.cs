namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceFlag2"
	///   Data Type = Flag
	/// </summary>
	public class ResourceFlag2 {

		/// <summary>
		/// Not a Field subclass, so it has no IsCustom flag despite the summary.
		/// </summary>
		private bool _Value;

		public ResourceFlag2(bool aValue) {
			_Value = aValue;
		}

		public bool Value {
		
			get {
				return _Value;
			}
		}
	}
}
