namespace pelnotec.File {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Type"
	///   Column Name = "File.Extension"
	///   Data Type = string
	/// </summary>
	public class Extension {

		/// <summary>
		/// Stored as given; nothing adds or removes a leading dot.
		/// </summary>
		private string _Value;

		public Extension(string aValue) {
			_Value = aValue;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
