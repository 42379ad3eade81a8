namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Name = "Task.WBSCode"
	///   Data Type = string
	/// </summary>
	public class TaskWBSCode : CalculatedField {

		/// <summary>
		/// Stored as given; the code is not parsed or checked for its format.
		/// </summary>
		private string _Value;

		public TaskWBSCode(string aTaskWBSCode) {
			_Value = aTaskWBSCode;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
