namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Can Spil?"
	///   Column Name = "Task.LevelingCanSplit"
	///   Data Type = bool
	/// </summary>
	public class TaskLevelingCanSplit : CalculatedField {

		/// <summary>
		/// Stored as given; the value is read-only, so a new instance is needed to change it.
		/// </summary>
		private bool _Value;

		public TaskLevelingCanSplit(bool aTaskLevelingCanSplit) {
			_Value = aTaskLevelingCanSplit;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
