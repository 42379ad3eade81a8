namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Outline Level"
	///   Column Name = "Task.OutlineLevel"
	///   Data Type = int
	/// </summary>
	public class TaskOutlineLevel : CalculatedField {

		/// <summary>
		/// Stored as given; the constructor does not check the level for zero or negative values.
		/// </summary>
		private int _Value;

		public TaskOutlineLevel(int aTaskOutlineLevel) {
			_Value = aTaskOutlineLevel;
		}

		public int Value {
		
			get {
				return _Value;
			}
		}
	}
}
