namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceText19"
	///   Data Type = String
	/// </summary>
	public class ResourceText19 {

		/// <summary>
		/// Stored as given, null allowed; this class has no Field base, so it has no flags.
		/// </summary>
		private string _Value;

		public ResourceText19(string aValue) {
			_Value = aValue;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
