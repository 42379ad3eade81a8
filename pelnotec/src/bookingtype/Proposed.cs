/*
 * Booking type value with no data of its own.
 */
namespace pelnotec.bookingtype {

	public class Proposed : Enumeration {

		public Proposed() {}
	}
}
