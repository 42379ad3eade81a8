namespace pelnotec {

	public class ResourceBookingType {

		/// <summary>
		/// Holds any bookingtype subclass by reference; null is accepted.
		/// </summary>
		private pelnotec.bookingtype.Enumeration _Value;

		public ResourceBookingType(pelnotec.bookingtype.Enumeration aValue) {
			_Value = aValue;
		}

		public pelnotec.bookingtype.Enumeration Value {

			get {
				return _Value;
			}
		}
	}
}
