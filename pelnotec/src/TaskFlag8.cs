namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = "Milestone"
	///   Column Name = "Task.IsMilestone"
	///   Data Type = bool
	/// </summary>
	public class TaskFlag8 : CustomField {

		private bool _Value;

		public TaskFlag8(bool aValue) {
			_Value = aValue;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
