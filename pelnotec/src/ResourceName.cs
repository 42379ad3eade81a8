namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = ""
	///   Column Name = "Resource.Name"
	///   Date Type = string
	/// </summary>
	public class ResourceName {

		/// <summary>
		/// Stored as given, null allowed; this class has no Field base, so it has no flags.
		/// </summary>
		private string _Value;

		public ResourceName(string aResourceName) {
			_Value = aResourceName;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
