/*
 * Reads baseline 9 work for a resource as an MPXJ Duration and converts its amount and unit
 * through a TimeValueFactory. It leaves null when there is no work or the work is zero.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class Baseline9WorkResourcePropertyReader : ResourcePropertyReader
	{
		private TimeValueFactory _Factory;

		public Baseline9WorkResourcePropertyReader()
		{
			_Factory = new TimeValueFactory();
		}
	
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceBaseline9Work rb9w = null;
			
			net.sf.mpxj.Duration d = aMPXJResource.getBaselineWork(9);

			if( d != null)
			{
				net.sf.mpxj.TimeUnit mu = d.getUnits();
				double dv = d.getDuration();
				// The unit is read before this check but only used when the amount is non-zero.
				// For example, 3 weeks becomes Make(3, weeks).
				if( dv != 0)
				{
					rb9w = new pelnotec.ResourceBaseline9Work(_Factory.Make(dv, mu));
				}
			}
			
			aResource.Baseline9Work = rb9w;
		}
	}
}
