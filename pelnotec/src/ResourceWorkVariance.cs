namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = ""
	///   Column Name = "Resource.WorkVariance"
	///   Date Type = TimeValue
	/// </summary>
	public class ResourceWorkVariance {

		/// <summary>
		/// This class has no Field base, so it exposes neither IsCalculated nor IsCustom.
		/// </summary>
		private TimeValue _Value;

		public ResourceWorkVariance(TimeValue aValue) {
			_Value = aValue;
		}

		public TimeValue Value {
		
			get {
				return _Value;
			}
		}
	}
}
