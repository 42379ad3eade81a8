/*
 * Maps an MPXJ BookingType to a new pelnotec booking type instance, chosen by the type's integer
 * value.
 */
using net.sf.mpxj;

namespace mpxj
{
	internal class BookingTypeFactory
	{
		public pelnotec.bookingtype.Enumeration Make(net.sf.mpxj.BookingType aBookingType)
		{
			switch(aBookingType.getValue())
			{
				case 0:
					return new pelnotec.bookingtype.Committed();
				case 1:
					return new pelnotec.bookingtype.Proposed();
				// Any value other than 0 or 1 gives null rather than an exception.
				default:
					return null;
			}
		}
	}
}
