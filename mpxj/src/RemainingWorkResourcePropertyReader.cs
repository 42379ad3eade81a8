/*
 * Reads a resource's remaining work as an MPXJ Duration and converts its amount and unit through a
 * TimeValueFactory into a ResourceRemainingWork. Absent or zero work gives null.
 */
using net.sf.mpxj;

namespace mpxj
{
	internal class RemainingWorkResourcePropertyReader : ResourcePropertyReader
	{
		private TimeValueFactory _Factory;

		public RemainingWorkResourcePropertyReader()
		{
			_Factory = new TimeValueFactory();
		}
	
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceRemainingWork rrw = null;
			
			net.sf.mpxj.Duration d = aMPXJResource.getRemainingWork();

			if( d != null)
			{
				net.sf.mpxj.TimeUnit mu = d.getUnits();
				double dv = d.getDuration();
				// Only the amount decides here. For example, 0 days gives null and 10 days gives
				// Make(10, days).
				if( dv != 0)
				{
					rrw = new pelnotec.ResourceRemainingWork(_Factory.Make(dv, mu));
				}
			}
			
			aResource.RemainingWork = rrw;
		}
	}
}
