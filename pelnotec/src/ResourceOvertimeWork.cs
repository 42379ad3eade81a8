namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = ""
	///   Column Name = "Resource.OvertimeWork"
	/// </summary>
	public class ResourceOvertimeWork {

		/// <summary>
		/// Keeps a reference to the given TimeValue, null allowed; this class has no Field base.
		/// </summary>
		private TimeValue _Value;

		public ResourceOvertimeWork(TimeValue aTimeValue) {
			_Value = aTimeValue;
		}

		public TimeValue Value {
		
			get {
				return _Value;
			}
		}
	}
}
