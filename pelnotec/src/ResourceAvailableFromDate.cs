/*
 * Holds a resource's available-from DateTime, fixed once by the constructor.
 */
namespace pelnotec {

	using System;

	public class ResourceAvailableFromDate {

		private DateTime _Value;

		public ResourceAvailableFromDate(DateTime aValue) {
			_Value = aValue;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
