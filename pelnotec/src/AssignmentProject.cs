/*
 * Read-only wrapper holding the Project an assignment belongs to.
 */
namespace pelnotec {

	public class AssignmentProject {

		private Project _Value;

		public AssignmentProject(Project aValue) {
			_Value = aValue;
		}

		public Project Value {

			get {
				return _Value;
			}
		}
	}
}
