namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = "XXX Code"
	///   Column Name = "TaskOutlineCode4"
	/// </summary>
	public class TaskOutlineCode4 : CustomField {
	
		/// <summary>
		/// Stored as given, null allowed; the summary gives no data type for this column.
		/// </summary>
		private string _Value;

		public TaskOutlineCode4(string aTaskOutlineCode4) {
			_Value = aTaskOutlineCode4;
		}

		public string Value {
		
			get {
				return _Value;
			}
		}
	}
}
