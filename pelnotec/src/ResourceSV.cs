namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "SV"
	///   Column Name = "Resource.SV"
	///   Data Type = double
	/// </summary>
	public class ResourceSV {

		/// <summary>
		/// Holds the double unchanged; this class has no Field base, so it has no flags.
		/// </summary>
		private double _Value;

		public ResourceSV(double aDouble) {
			_Value = aDouble;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
