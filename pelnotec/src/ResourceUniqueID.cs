namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Name = "Resource.ID"
	///   Data Type = int
	/// </summary>
	public class ResourceUniqueID {

		/// <summary>
		/// Stored as given, with no uniqueness check; the summary names the column Resource.ID.
		/// </summary>
		private int _Value;

		public ResourceUniqueID(int aResourceUniqueID) {
			_Value = aResourceUniqueID;
		}

		public int Value {

			get {
				return _Value;
			}
		}
	}
}
