namespace pelnotec {

	public class TaskACWP : CalculatedField {

		/// <summary>
		/// Holds the actual cost of work performed as given, with no range check.
		/// </summary>
		private double _Value;

		public TaskACWP(double aValue) {
			_Value = aValue;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
