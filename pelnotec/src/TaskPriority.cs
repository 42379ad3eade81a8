namespace pelnotec {

	public class TaskPriority : CalculatedField {

		/// <summary>
		/// Stored as given; no range check is made.
		/// </summary>
		private int _Value;

		public TaskPriority(int aValue) {
			_Value = aValue;
		}

		public int Value {

			get {
				return _Value;
			}
		}
	}
}
