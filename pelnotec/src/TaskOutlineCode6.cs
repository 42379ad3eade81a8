namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Name = "Task.P6ActivitySlower"
	///   Data Type = string
	///   Shared = False
	/// </summary>
	public class TaskOutlineCode6 : CustomField {
	
		/// <summary>
		/// Stored as given, null allowed; the summary names a column different from the class name.
		/// </summary>
		private string _Value;

		public TaskOutlineCode6(string aTaskOutlineCode6) {
			_Value = aTaskOutlineCode6;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
