namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = "Resource Status"
	///   Column Name = "TaskOutlineCode5"
	///   Data Type = String
	///   Lookup Table = True
	/// </summary>
	public class TaskOutlineCode5 : CustomField {
	
		/// <summary>
		/// Stored as given, null allowed; the constructor does no lookup against any table.
		/// </summary>
		private string _Value;

		public TaskOutlineCode5(string aTaskOutlineCode5) {
			_Value = aTaskOutlineCode5;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
