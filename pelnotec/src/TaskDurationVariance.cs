namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Dur. Variance"
	///   Column Name = "Task.DurationVariance"
	///   Data Type = TimeValue
	/// </summary>
	public class TaskDurationVariance : CalculatedField {

		/// <summary>
		/// Keeps the given TimeValue as it is; a negative number is accepted as a variance.
		/// </summary>
		private TimeValue _Value;

		public TaskDurationVariance(TimeValue aValue) {
			_Value = aValue;
		}

		public TimeValue Value {
		
			get {
				return _Value;
			}
		}
	}
}
