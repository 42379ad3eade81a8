namespace pelnotec {

	public class TaskIgnoreResourceCalendar : CalculatedField {

		/// <summary>
		/// Immutable Boolean field; once constructed, its value can never change.
		/// </summary>
		private bool _Value;

		public TaskIgnoreResourceCalendar(bool aValue) {
			_Value = aValue;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
