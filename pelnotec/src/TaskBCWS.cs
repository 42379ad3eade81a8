namespace pelnotec {

	public class TaskBCWS : CalculatedField {

		/// <summary>
		/// Holds the budgeted cost of work scheduled as given, with no range check.
		/// </summary>
		private double _Value;

		public TaskBCWS(double aValue) {
			_Value = aValue;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
