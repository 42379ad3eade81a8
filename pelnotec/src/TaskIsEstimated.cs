namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Est."
	///   Column Name = "Task.IsEstimated"
	///   Data Type = bool
	/// </summary>
	public class TaskIsEstimated : CalculatedField {

		/// <summary>
		/// Stored as given; the value is read-only, so a new instance is needed to change it.
		/// </summary>
		private bool _Value;

		public TaskIsEstimated(bool aTaskIsEstimated) {
			_Value = aTaskIsEstimated;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
