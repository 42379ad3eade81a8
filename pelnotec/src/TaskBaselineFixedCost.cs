namespace pelnotec {

	public class TaskBaselineFixedCost : CalculatedField {

		/// <summary>
		/// Stores the baseline fixed cost as a Double exactly as given, with no range check.
		/// </summary>
		private double _Value;

		public TaskBaselineFixedCost(double aValue) {
			_Value = aValue;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
