namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = ""
	///   Column Name = "Resource.IsActive"
	///   Data Type = Boolean
	/// </summary>
	public class ResourceInactive {

		/// <summary>
		/// Stored as given; the column it names is IsActive, so check which meaning callers expect.
		/// </summary>
		private bool _Value;

		public ResourceInactive(bool aBool) {
			_Value = aBool;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
