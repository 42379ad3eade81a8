/*
 * Wraps one string as a calculated field; null and empty pass unchecked.
 */
namespace pelnotec {

	public class TaskName : CalculatedField {

		private string _Value;

		public TaskName(string aValue) {
			_Value = aValue;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
