namespace pelnotec {

	public class TaskBCWP : CalculatedField {

		/// <summary>
		/// Holds the budgeted cost of work performed as given, with no range check.
		/// </summary>
		private double _Value;

		public TaskBCWP(double aValue) {
			_Value = aValue;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
