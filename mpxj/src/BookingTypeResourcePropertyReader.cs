/*
 * Reads a resource's booking type and turns it into a pelnotec enumeration through a
 * BookingTypeFactory, then wraps that enumeration in a ResourceBookingType.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class BookingTypeResourcePropertyReader : ResourcePropertyReader
	{
		private BookingTypeFactory _Factory;

		public BookingTypeResourcePropertyReader()
		{
			_Factory = new BookingTypeFactory();
		}

		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceBookingType rbt = null;

			net.sf.mpxj.BookingType bt = aMPXJResource.getBookingType();
			// Only a null booking type is skipped. An unmapped value still produces a
			// ResourceBookingType that wraps the factory's null.
			if( bt != null)
			{
				rbt = new pelnotec.ResourceBookingType(_Factory.Make(bt));
			}

			aResource.BookingType = rbt;
		}
	}
}
