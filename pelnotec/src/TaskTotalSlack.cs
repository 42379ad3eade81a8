/*
 * A CalculatedField keeping one TimeValue reference, given once to the constructor, null included.
 */
namespace pelnotec {

	public class TaskTotalSlack : CalculatedField {

		private TimeValue _Value;

		public TaskTotalSlack(TimeValue aValue) {
			_Value = aValue;
		}

		public TimeValue Value {

			get {
				return _Value;
			}
		}
	}
}
