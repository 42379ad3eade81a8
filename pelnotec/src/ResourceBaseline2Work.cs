namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceBaseline2Work"
	/// </summary>
	public class ResourceBaseline2Work {

		/// <summary>
		/// Keeps a reference to the given TimeValue, null allowed, with its unit unchanged.
		/// </summary>
		private TimeValue _Value;

		public ResourceBaseline2Work(TimeValue aValue) {
			_Value = aValue;
		}

		public TimeValue Value {
		
			get {
				return _Value;
			}
		}
	}
}
