namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Name = "Resource.CostVariance"
	///   Data Type = double
	/// </summary>
	public class ResourceCostVariance {

		/// <summary>
		/// Holds the double unchanged; this class has no Field base, so it has no flags.
		/// </summary>
		private double _Value;

		public ResourceCostVariance(double aDouble) {
			_Value = aDouble;
		}

		public double Value {
		
			get {
				return _Value;
			}
		}
	}
}
