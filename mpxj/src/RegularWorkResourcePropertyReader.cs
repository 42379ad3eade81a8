/*
 * Copies the regular work of an MPXJ resource onto the target resource, turning the duration's
 * amount and unit into a time value through a factory kept for the reader's lifetime.
 */
namespace mpxj
{
	internal class RegularWorkResourcePropertyReader : ResourcePropertyReader
	{
		public RegularWorkResourcePropertyReader()
		{
			_Factory = new TimeValueFactory();
		}

		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceRegularWork value = null;

			net.sf.mpxj.Duration xmlValue = aMPXJResource.getRegularWork();
			if (xmlValue != null)
			{
				net.sf.mpxj.TimeUnit timeUnit = xmlValue.getUnits();
				double amount = xmlValue.getDuration();

				// A zero amount counts as unset, so 0 hours leaves RegularWork null, while 40
				// hours is kept.
				if (amount != 0.0)
				{
					value = new pelnotec.ResourceRegularWork(_Factory.Make(amount, timeUnit));
				}
			}
			aResource.RegularWork = value;
		}

		private TimeValueFactory _Factory;
	}
}
