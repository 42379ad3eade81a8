namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = "Mixed"
	///   Column Name = "Task.IsMixed"
	///   Data Type = bool
	/// </summary>
	public class TaskFlag9 : CustomField {

		private bool _Value;

		public TaskFlag9(bool aValue) {
			_Value = aValue;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
