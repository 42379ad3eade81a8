namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Type"
	///   Column Name = "Resource.Type"
	///   Data Type = ResourceType.Enumeration
	/// </summary>
	public class ResourceType {

		/// <summary>
		/// Holds any resourcetype subclass by reference; this class has no Field base, so it has no
		/// flags.
		/// </summary>
		private pelnotec.resourcetype.Enumeration _Value;

		public ResourceType(pelnotec.resourcetype.Enumeration aValue) {
			_Value = aValue;
		}

		public pelnotec.resourcetype.Enumeration Value {

			get {
				return _Value;
			}
		}
	}
}
