namespace pelnotec {

	public class TaskActualCost : CalculatedField {

		/// <summary>
		/// Holds the actual cost as given, with no range check.
		/// </summary>
		private double _Value;

		public TaskActualCost(double aValue) {
			_Value = aValue;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
