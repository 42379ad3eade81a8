/*
 * Copies the Duration6 value of an MPXJ resource onto the target resource, turning the amount and
 * unit into a time value through a factory kept for the reader's lifetime.
 */
namespace mpxj
{
	internal class Duration6ResourcePropertyReader : ResourcePropertyReader
	{
		public Duration6ResourcePropertyReader()
		{
			_Factory = new TimeValueFactory();
		}

		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceDuration6 value = null;

			net.sf.mpxj.Duration xmlValue = aMPXJResource.getDuration6();
			if (xmlValue != null)
			{
				net.sf.mpxj.TimeUnit timeUnit = xmlValue.getUnits();
				double amount = xmlValue.getDuration();

				// A zero amount counts as unset, so 0 days leaves Duration6 null, while 3 days is
				// kept.
				if (amount != 0.0)
				{
					value = new pelnotec.ResourceDuration6(_Factory.Make(amount, timeUnit));
				}
			}
			aResource.Duration6 = value;
		}

		private TimeValueFactory _Factory;
	}
}
