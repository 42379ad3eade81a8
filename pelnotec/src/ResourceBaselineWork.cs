namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = ""
	///   Column Name = "Resource.BaselineWork"
	/// </summary>
	public class ResourceBaselineWork {

		/// <summary>
		/// Keeps a reference to the given TimeValue, null allowed; this class has no Field base.
		/// </summary>
		private TimeValue _Value;

		public ResourceBaselineWork(TimeValue aTimeValue) {
			_Value = aTimeValue;
		}

		public TimeValue Value {
		
			get {
				return _Value;
			}
		}
	}
}
