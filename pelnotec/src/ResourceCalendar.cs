/*
 * Holds a resource's Calendar reference as given, with no null check.
 */
namespace pelnotec {

	public class ResourceCalendar {

		private Calendar _Value;

		public ResourceCalendar(Calendar aValue) {
			_Value = aValue;
		}

		public Calendar Value {

			get {
				return _Value;
			}
		}
	}
}
