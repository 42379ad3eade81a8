namespace pelnotec {

	public class ProjectHeaderHoursPerDay {

		/// <summary>
		/// Hours in one working day, stored as given.
		/// </summary>
		private double _Value;

		public ProjectHeaderHoursPerDay(double aValue) {
			_Value = aValue;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
