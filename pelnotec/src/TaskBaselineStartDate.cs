namespace pelnotec {

	using System;

	public class TaskBaselineStartDate : CalculatedField {

		/// <summary>
		/// Stores the date as given; nothing here compares it with the baseline finish.
		/// </summary>
		private DateTime _Value;

		public TaskBaselineStartDate(DateTime aValue) {
			_Value = aValue;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
