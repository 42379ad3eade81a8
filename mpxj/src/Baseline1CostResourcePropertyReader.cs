/*
 * Copies the MPXJ resource's baseline 1 cost onto the pelnotec resource, and stores null when the
 * cost is missing or zero.
 */
using net.sf.mpxj;

namespace mpxj
{
	internal class Baseline1CostResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceBaseline1Cost rc = null;

			java.lang.Number n = aMPXJResource.getBaselineCost(1);

			if( n != null)
			{
				double dv = n.doubleValue();
				if( dv != 0)
				{
					rc = new pelnotec.ResourceBaseline1Cost(dv);
				}
			}
			
			// Always assigned, so a null here clears any value set earlier.
			aResource.Baseline1Cost = rc;
		}
	}
}
