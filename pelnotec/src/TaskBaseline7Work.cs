namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = "Baseline7 Work"
	///   Column Name = "TaskBaseline7Work"
	///   Data Type = TimeValue
	/// </summary>
	public class TaskBaseline7Work : Field {

		/// <summary>
		/// Derives from Field directly, so IsCustom returns false; the TimeValue is kept by
		/// reference.
		/// </summary>
		private TimeValue _Value;

		public TaskBaseline7Work(TimeValue aValue) {
			_Value = aValue;
		}

		public TimeValue Value {

			get {
				return _Value;
			}
		}
	}
}
