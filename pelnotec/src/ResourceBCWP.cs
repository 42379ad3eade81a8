/*
 * Holds a double value fixed at construction; NaN and negatives pass unchecked.
 */
namespace pelnotec {

	public class ResourceBCWP {

		private double _Value;

		public ResourceBCWP(double aValue) {
			_Value = aValue;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
