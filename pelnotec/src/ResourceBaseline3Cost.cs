namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Name = "ResourceBaseline3Cost"
	///   Data Type = Double
	/// </summary>
	public class ResourceBaseline3Cost {

		/// <summary>
		/// Holds the double unchanged; this class has no Field base and so no IsCustom flag.
		/// </summary>
		private double _Value;

		public ResourceBaseline3Cost(double aValue) {
			_Value = aValue;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
