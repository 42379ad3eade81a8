namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = "Plant Status"
	///   Column Name = "TaskOutlineCode7"
	///   Data Type = String
	///   Lookup Table = True
	/// </summary>
	public class TaskOutlineCode7 : CustomField {
	
		/// <summary>
		/// Stored as given, null included; the constructor does no lookup against any table.
		/// </summary>
		private string _Value;

		public TaskOutlineCode7(string aTaskOutlineCode7) {
			_Value = aTaskOutlineCode7;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
