/*
 * Wraps a workcontour Enumeration value, set once at construction; null is not rejected.
 */
namespace pelnotec {

	public class AssignmentWorkContour {

		private pelnotec.workcontour.Enumeration _Value;

		public AssignmentWorkContour(pelnotec.workcontour.Enumeration aValue) {
			_Value = aValue;
		}

		public pelnotec.workcontour.Enumeration Value {

			get {
				return _Value;
			}
		}
	}
}
