namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Work Contour"
	///   Column Name = "Task.WorkContour"
	///   Data Type = WorkContour.Enumeration
	/// </summary>
	public class TaskWorkContour : CalculatedField {

		/// <summary>
		/// The contour kind is set by its subclass type, such as Turtle or Contoured; null is
		/// accepted.
		/// </summary>
		private pelnotec.workcontour.Enumeration _Value;

		public TaskWorkContour(pelnotec.workcontour.Enumeration aValue) {
			_Value = aValue;
		}

		public pelnotec.workcontour.Enumeration Value {

			get {
				return _Value;
			}
		}
	}
}
