namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = "Milestone"
	///   Column Name = "Task.IsMilestone"
	///   Data Type = bool
	/// </summary>
	public class TaskFlag8 : CustomField {

		/// <summary>
		/// Stored as given; the parameter name does not match the column named above.
		/// </summary>
		private bool _Value;

		public TaskFlag8(bool aIsSummary) {
			_Value = aIsSummary;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
