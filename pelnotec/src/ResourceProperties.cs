namespace pelnotec {

	/// <summary>
	/// Column Name = Resource.Properties
	/// Data Type = Types: Set<Type>
	/// </summary>
	public class ResourceProperties {

		/// <summary>
		/// Never null when built with the default constructor, which starts with an empty set.
		/// </summary>
		private Set<System.Type> _Types;

		public ResourceProperties() {
			_Types = new Set<System.Type>();
		}

		/// <summary>
		/// Keeps the caller's set by reference, null included; the property returns that same
		/// object.
		/// </summary>
		public ResourceProperties(Set<System.Type> aTypes) {
			_Types = aTypes;
		}
		
		public Set<System.Type> Types {

			get {
				return _Types;
			}
		}
	}
}
