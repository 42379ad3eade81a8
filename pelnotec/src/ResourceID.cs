/*
 * Holds an int id; unlike CalendarUniqueID, it does not override Equals.
 */
namespace pelnotec {

	public class ResourceID {

		private int _Value;

		public ResourceID(int aValue) {
			_Value = aValue;
		}

		public int Value {

			get {
				return _Value;
			}
		}
	}
}
