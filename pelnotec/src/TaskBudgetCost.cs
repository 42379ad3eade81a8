namespace pelnotec {

	public class TaskBudgetCost : CalculatedField {

		/// <summary>
		/// Stores the budget cost as a Double exactly as given, with no range check.
		/// </summary>
		private double _Value;

		public TaskBudgetCost(double aValue) {
			_Value = aValue;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
