namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskNumber1"
	///   Data Type = Double
	/// </summary>
	public class TaskNumber1 : CustomField {

		/// <summary>
		/// Holds the double unchanged, NaN and infinities included; it is read-only after
		/// construction.
		/// </summary>
		private double _Value;

		public TaskNumber1(double aTaskNumber1) {
			_Value = aTaskNumber1;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
