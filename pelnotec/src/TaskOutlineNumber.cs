namespace pelnotec {

	public class TaskOutlineNumber : CalculatedField {

		/// <summary>
		/// Holds the outline number text as passed; it is not parsed.
		/// </summary>
		private string _Value;

		public TaskOutlineNumber(string aValue) {
			_Value = aValue;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
