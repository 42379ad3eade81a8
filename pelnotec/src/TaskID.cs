namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Name = "Task.ID"
	///   Data Type = int
	/// </summary>
	public class TaskID : CalculatedField {

		/// <summary>
		/// Stored as given; this constructor makes no check for uniqueness or sign.
		/// </summary>
		private int _Value;

		public TaskID(int aTaskID) {
			_Value = aTaskID;
		}

		public int Value {

			get {
				return _Value;
			}
		}
	}
}
