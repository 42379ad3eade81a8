/*
 * Holds a resource's finish DateTime, fixed at construction and read-only.
 */
namespace pelnotec {

	using System;

	public class ResourceFinishDate {

		private DateTime _Value;

		public ResourceFinishDate(DateTime aValue) {
			_Value = aValue;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
