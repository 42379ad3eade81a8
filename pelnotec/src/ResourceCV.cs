namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "CV"
	///   Column Name = "Resource.CV"
	///   Data Type = double
	/// </summary>
	public class ResourceCV {

		/// <summary>
		/// Holds the double unchanged; this class has no Field base, so it has no flags.
		/// </summary>
		private double _Value;

		public ResourceCV(double aDouble) {
			_Value = aDouble;
		}

		public double Value {
		
			get {
				return _Value;
			}
		}
	}
}
