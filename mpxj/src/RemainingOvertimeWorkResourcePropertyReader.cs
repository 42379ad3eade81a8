/*
 * Reads a resource's remaining overtime work as an MPXJ Duration and converts its amount and unit
 * through a TimeValueFactory. Missing or zero work stores null.
 */
using net.sf.mpxj;

namespace mpxj
{
	internal class RemainingOvertimeWorkResourcePropertyReader : ResourcePropertyReader
	{
		/// <summary>
		/// Created once in the constructor and reused for every resource this instance reads.
		/// </summary>
		private TimeValueFactory _Factory;

		public RemainingOvertimeWorkResourcePropertyReader()
		{
			_Factory = new TimeValueFactory();
		}
	
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceRemainingOvertimeWork rrow = null;
			
			net.sf.mpxj.Duration d = aMPXJResource.getRemainingOvertimeWork();

			if( d != null)
			{
				net.sf.mpxj.TimeUnit mu = d.getUnits();
				double dv = d.getDuration();
				// Zero work in any unit counts as unset. For example, 6 hours becomes Make(6,
				// hours) inside ResourceRemainingOvertimeWork.
				if( dv != 0)
				{
					rrow = new pelnotec.ResourceRemainingOvertimeWork(_Factory.Make(dv, mu));
				}
			}
			
			aResource.RemainingOvertimeWork = rrow;
		}
	}
}
