namespace pelnotec {

	public class TaskConstraint : CalculatedField {

		/// <summary>
		/// Holds any constraint subclass by reference; a dated constraint carries its own
		/// ConstraintDate.
		/// </summary>
		private pelnotec.constraint.Enumeration _Value;

		public TaskConstraint(pelnotec.constraint.Enumeration aValue) {
			_Value = aValue;
		}

		public pelnotec.constraint.Enumeration Value {

			get {
				return _Value;
			}
		}
	}
}
