namespace pelnotec {

	public class TaskIsMilestone : CalculatedField {

		/// <summary>
		/// Immutable Boolean field; once constructed, its value can never change.
		/// </summary>
		private bool _Value;

		public TaskIsMilestone(bool aValue) {
			_Value = aValue;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
