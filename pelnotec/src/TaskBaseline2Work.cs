namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "TaskBaseline2Work"
	///   Data Type = TimeValue
	/// </summary>
	public class TaskBaseline2Work : Field {

		/// <summary>
		/// Derives from Field directly, so IsCustom returns false; the TimeValue is kept by
		/// reference.
		/// </summary>
		private TimeValue _Value;

		public TaskBaseline2Work(TimeValue aValue) {
			_Value = aValue;
		}

		public TimeValue Value {

			get {
				return _Value;
			}
		}
	}
}
