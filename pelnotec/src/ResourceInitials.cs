namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = ""
	///   Column Name = "Resource.Initials"
	///   Date Type = string
	/// </summary>
	public class ResourceInitials {

		/// <summary>
		/// Stored as given, null allowed; this class has no Field base, so it has no flags.
		/// </summary>
		private string _Value;

		public ResourceInitials(string aResourceInitials) {
			_Value = aResourceInitials;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
