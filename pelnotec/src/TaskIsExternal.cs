namespace pelnotec {

	public class TaskIsExternal : CalculatedField {

		/// <summary>
		/// Immutable Boolean field; once constructed, its value can never change.
		/// </summary>
		private bool _Value;

		public TaskIsExternal(bool aValue) {
			_Value = aValue;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
