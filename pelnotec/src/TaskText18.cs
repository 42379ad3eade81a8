namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskText18"
	///   Data Type = String
	/// </summary>
	public class TaskText18 : CustomField {

		/// <summary>
		/// Stored as given; null and empty strings are accepted unchanged.
		/// </summary>
		private string _Value;

		public TaskText18(string aValue) {
			_Value = aValue;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
