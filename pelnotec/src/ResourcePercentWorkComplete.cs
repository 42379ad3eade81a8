namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Name = "Resource.PercentWorkComplete"
	///   Data Type = Integer
	/// </summary>
	public class ResourcePercentWorkComplete {

		/// <summary>
		/// Stored as given; nothing limits the value to the range zero to one hundred.
		/// </summary>
		private int _Value;

		public ResourcePercentWorkComplete(int aInteger) {
			_Value = aInteger;
		}

		public int Value {

			get {
				return _Value;
			}
		}
	}
}
