namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Planned Remaining Dur."
	///   Column Name = "Task.Duration"
	///   Data Type = TimeValue
	/// </summary>
	public class TaskDuration : CalculatedField {

		/// <summary>
		/// Keeps a reference to the given TimeValue, null allowed; its unit comes from the subclass
		/// passed in.
		/// </summary>
		private TimeValue _Value;

		public TaskDuration(TimeValue aValue) {
			_Value = aValue;
		}

		public TimeValue Value {
		
			get {
				return _Value;
			}
		}
	}
}
