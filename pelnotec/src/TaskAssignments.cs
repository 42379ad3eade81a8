/*
 * A CalculatedField that stores the Set<Assignment> reference it receives, not a copy of the set,
 * and returns it from Value.
 */
namespace pelnotec {

	public class TaskAssignments : CalculatedField {

		private Set<Assignment> _Value;

		public TaskAssignments(Set<Assignment> aValue) {
			_Value = aValue;
		}

		public Set<Assignment> Value {

			get {
				return _Value;
			}
		}
	}
}
