namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Start Variance"
	///   Column Name = "Task.StartVariance"
	///   Data Type = TimeValue
	/// </summary>
	public class TaskStartVariance : CalculatedField {

		/// <summary>
		/// Keeps the given TimeValue as it is; a negative number is accepted as a variance.
		/// </summary>
		private TimeValue _Value;

		public TaskStartVariance(TimeValue aValue) {
			_Value = aValue;
		}

		public TimeValue Value {
		
			get {
				return _Value;
			}
		}
	}
}
