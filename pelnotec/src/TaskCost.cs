/*
 * Wraps one double as a calculated field, with no range check.
 */
namespace pelnotec {

	public class TaskCost : CalculatedField {

		private double _Value;

		public TaskCost(double aValue) {
			_Value = aValue;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
