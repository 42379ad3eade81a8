namespace pelnotec {

	using System;

	/// <summary>
	/// CustomField
	///   Column Name = "TaskStartDate10"
	///   Data Type = DateTime
	/// </summary>
	public class TaskStartDate10 : CustomField {

		/// <summary>
		/// DateTime is a value type, so the stored date cannot be changed once the constructor has
		/// run.
		/// </summary>
		private DateTime _Value;

		public TaskStartDate10(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
