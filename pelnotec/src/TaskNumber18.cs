namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskNumber18"
	///   Data Type = Double
	/// </summary>
	public class TaskNumber18 : CustomField {

		/// <summary>
		/// Holds the double unchanged, NaN and infinities included; it is read-only after
		/// construction.
		/// </summary>
		private double _Value;

		public TaskNumber18(double aTaskNumber18) {
			_Value = aTaskNumber18;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
