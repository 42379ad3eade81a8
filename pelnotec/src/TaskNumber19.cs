namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskNumber19"
	///   Data Type = Double
	/// </summary>
	public class TaskNumber19 : CustomField {

		/// <summary>
		/// Holds the double unchanged, NaN and infinities included; it is read-only after
		/// construction.
		/// </summary>
		private double _Value;

		public TaskNumber19(double aTaskNumber19) {
			_Value = aTaskNumber19;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
