/*
 * Reads baseline 3 work for a resource as an MPXJ Duration and passes its amount and unit to a
 * TimeValueFactory to build the pelnotec value. Absent or zero work stores null.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class Baseline3WorkResourcePropertyReader : ResourcePropertyReader
	{
		private TimeValueFactory _Factory;

		public Baseline3WorkResourcePropertyReader()
		{
			_Factory = new TimeValueFactory();
		}
	
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceBaseline3Work rb3w = null;
			
			net.sf.mpxj.Duration d = aMPXJResource.getBaselineWork(3);

			if( d != null)
			{
				net.sf.mpxj.TimeUnit mu = d.getUnits();
				double dv = d.getDuration();
				// Zero work is treated as unset whatever its unit. For example, 16 days becomes
				// Make(16, days) inside ResourceBaseline3Work.
				if( dv != 0)
				{
					rb3w = new pelnotec.ResourceBaseline3Work(_Factory.Make(dv, mu));
				}
			}
			
			aResource.Baseline3Work = rb3w;
		}
	}
}
