/*
 * Holds a baseline finish DateTime, fixed at construction and read-only through Value.
 */
namespace pelnotec {

	using System;

	public class ProjectHeaderBaselineFinishDate {

		private DateTime _Value;

		public ProjectHeaderBaselineFinishDate(DateTime aValue) {
			_Value = aValue;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
