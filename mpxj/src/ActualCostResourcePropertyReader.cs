/*
 * Copies a resource's actual cost from the MPXJ resource onto the pelnotec resource, and treats a
 * missing cost and a zero cost the same way.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class ActualCostResourcePropertyReader : ResourcePropertyReader
	{

		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceActualCost rac = null;

			java.lang.Number n = aMPXJResource.getActualCost();

			if( n != null)
			{
				double dv = n.doubleValue();
				// A zero cost counts as unset, so 0.0 leaves rac null while 125.5 becomes
				// ResourceActualCost(125.5).
				if( dv != 0)
				{
					rac = new pelnotec.ResourceActualCost(dv);
				}
			}
			
			// This is always assigned, so a value from an earlier read is overwritten, and with
			// null when there is no cost.
			aResource.ActualCost = rac;
		}

	}
}
