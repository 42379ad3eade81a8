namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskNumber2"
	///   Data Type = Double
	/// </summary>
	public class TaskNumber2 : CustomField {

		/// <summary>
		/// Holds the double unchanged, NaN and infinities included; it is read-only after
		/// construction.
		/// </summary>
		private double _Value;

		public TaskNumber2(double aTaskNumber2) {
			_Value = aTaskNumber2;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
