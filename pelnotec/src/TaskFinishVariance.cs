namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Finish Variance"
	///   Column Name = "Task.FinishVariance"
	///   Data Type = TimeValue
	/// </summary>
	public class TaskFinishVariance : CalculatedField {

		/// <summary>
		/// Keeps the given TimeValue as it is; a negative number is accepted as a variance.
		/// </summary>
		private TimeValue _Value;

		public TaskFinishVariance(TimeValue aValue) {
			_Value = aValue;
		}

		public TimeValue Value {
		
			get {
				return _Value;
			}
		}
	}
}
