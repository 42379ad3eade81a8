namespace pelnotec {

	public class ResourceMaxUnits {

		/// <summary>
		/// Stores the units as a Double exactly as given; 1.0 is one full-time resource.
		/// </summary>
		private double _Value;

		public ResourceMaxUnits(double aValue) {
			_Value = aValue;
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
