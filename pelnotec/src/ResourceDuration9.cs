namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceDuration9"
	///   Data Type = TimeValue
	/// </summary>
	public class ResourceDuration9 {

		/// <summary>
		/// Keeps a reference to the given TimeValue, null allowed; this class has no Field base.
		/// </summary>
		private TimeValue _Value;

		public ResourceDuration9(TimeValue aTimeValue) {
			_Value = aTimeValue;
		}

		public TimeValue Value {
		
			get {
				return _Value;
			}
		}
	}
}
