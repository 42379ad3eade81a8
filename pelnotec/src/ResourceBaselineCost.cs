/*
 * Holds a double baseline cost, fixed at construction and read-only.
 */
namespace pelnotec {

	public class ResourceBaselineCost {

		private double _Value;

		public ResourceBaselineCost(double aValue) {
			_Value = aValue;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
