namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = "Mixed"
	///   Column Name = "Task.IsMixed"
	///   Data Type = bool
	/// </summary>
	public class TaskFlag9 : CustomField {

		/// <summary>
		/// Stored as given; the parameter name does not match the column named above.
		/// </summary>
		private bool _Value;

		public TaskFlag9(bool aIsSummary) {
			_Value = aIsSummary;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
