namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Name = "Task.IsSubProject"
	///   Data Type = bool
	/// </summary>
	public class TaskIsSubProject : CalculatedField {

		/// <summary>
		/// Stored as given; the value is read-only, so a new instance is needed to change it.
		/// </summary>
		private bool _Value;

		public TaskIsSubProject(bool aTaskIsSubProject) {
			_Value = aTaskIsSubProject;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
