namespace pelnotec.bookingtype {

	/// <summary>
	/// Valid values of Assignment.BookingType.
	/// </summary>
	public class Enumeration {}
}
