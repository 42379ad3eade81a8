/*
 * Wraps one TimeValue as a calculated field, set once by the constructor, never replaced.
 */
namespace pelnotec {

	public class TaskBudgetWork : CalculatedField {

		private TimeValue _Value;

		public TaskBudgetWork(TimeValue aValue) {
			_Value = aValue;
		}

		public TimeValue Value {

			get {
				return _Value;
			}
		}
	}
}
