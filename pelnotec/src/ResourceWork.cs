/*
 * Holds the TimeValue reference passed to the constructor and returns it from Value.
 */
namespace pelnotec {

	public class ResourceWork {

		private TimeValue _Value;

		public ResourceWork(TimeValue aValue) {
			_Value = aValue;
		}

		public TimeValue Value {

			get {
				return _Value;
			}
		}
	}
}
