namespace pelnotec {

	public class TaskPercentWorkComplete : CalculatedField {

		/// <summary>
		/// Stored as a whole number as given; no 0 to 100 range check is made.
		/// </summary>
		private int _Value;

		public TaskPercentWorkComplete(int aValue) {
			_Value = aValue;
		}

		public int Value {

			get {
				return _Value;
			}
		}
	}
}
