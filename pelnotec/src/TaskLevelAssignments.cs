namespace pelnotec {

	public class TaskLevelAssignments : CalculatedField {

		/// <summary>
		/// Immutable Boolean field; once constructed, its value can never change.
		/// </summary>
		private bool _Value;

		public TaskLevelAssignments(bool aValue) {
			_Value = aValue;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
