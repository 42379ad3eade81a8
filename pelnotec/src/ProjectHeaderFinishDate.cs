namespace pelnotec {

	using System;

	/// <summary>
	/// CalculatedField
	///   Column Header = "Finish"
	///   Column Name = "Project.FinishDate"
	///   Data Type = DateTime
	/// </summary>
	public class ProjectHeaderFinishDate {

		/// <summary>
		/// Not a Field subclass, so it has no IsCalculated flag despite the summary above.
		/// </summary>
		private DateTime _Value;

		public ProjectHeaderFinishDate(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
