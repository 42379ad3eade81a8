namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskText19"
	///   Data Type = String
	/// </summary>
	public class TaskText19 : CustomField {

		/// <summary>
		/// Stored as given; null and empty strings are accepted unchanged.
		/// </summary>
		private string _Value;

		public TaskText19(string aValue) {
			_Value = aValue;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
