namespace pelnotec {

	public class TaskIsSummary : CalculatedField {

		/// <summary>
		/// Immutable Boolean field; once constructed, its value can never change.
		/// </summary>
		private bool _Value;

		public TaskIsSummary(bool aValue) {
			_Value = aValue;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
