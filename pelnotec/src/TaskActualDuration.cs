namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Actual Dur."
	///   Column Name = "Task.ActualDuration"
	///   Data Type = TimeValue
	/// </summary>
	public class TaskActualDuration : CalculatedField {

		/// <summary>
		/// Keeps a reference to the given TimeValue, null allowed, and does not change its unit.
		/// </summary>
		private TimeValue _Value;

		public TaskActualDuration(TimeValue aValue) {
			_Value = aValue;
		}

		public TimeValue Value {
		
			get {
				return _Value;
			}
		}
	}
}
