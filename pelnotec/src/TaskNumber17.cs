namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskNumber17"
	///   Data Type = Double
	/// </summary>
	public class TaskNumber17 : CustomField {

		/// <summary>
		/// Holds the double unchanged, NaN and infinities included; it is read-only after
		/// construction.
		/// </summary>
		private double _Value;

		public TaskNumber17(double aTaskNumber17) {
			_Value = aTaskNumber17;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
