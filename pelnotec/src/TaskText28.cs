namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskText28"
	///   Data Type = String
	/// </summary>
	public class TaskText28 : CustomField {

		/// <summary>
		/// Stored as given; null and empty strings are accepted unchanged.
		/// </summary>
		private string _Value;

		public TaskText28(string aValue) {
			_Value = aValue;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
