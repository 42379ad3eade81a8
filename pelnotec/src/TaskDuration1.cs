namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskDuration1"
	///   Data Type = TimeValue
	/// </summary>
	public class TaskDuration1 : CustomField {

		/// <summary>
		/// Keeps a reference to the given TimeValue, null allowed, and does not change its unit.
		/// </summary>
		private TimeValue _Value;

		public TaskDuration1(TimeValue aValue) {
			_Value = aValue;
		}

		public TimeValue Value {

			get {
				return _Value;
			}
		}
	}
}
