namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskNumber16"
	///   Data Type = Double
	/// </summary>
	public class TaskNumber16 : CustomField {

		/// <summary>
		/// Holds the double unchanged, NaN and infinities included; it is read-only after
		/// construction.
		/// </summary>
		private double _Value;

		public TaskNumber16(double aTaskNumber16) {
			_Value = aTaskNumber16;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
