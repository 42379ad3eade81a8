/*
 * Copies a resource's overtime cost from MPXJ onto the resource. Null or exactly 0.0 assigns null,
 * so a zero cost is never stored and an earlier value is cleared.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class OvertimeCostResourcePropertyReader: ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceOvertimeCost lResourceOvertimeCost = null;
			java.lang.Number lOvertimeCost = aMPXJResource.getOvertimeCost();
			
			if (lOvertimeCost != null)
			{
				double lValue = lOvertimeCost.doubleValue();
				if (lValue != 0.0)
				{
					lResourceOvertimeCost = new ResourceOvertimeCost(lValue);
				}
			}
			
			aResource.OvertimeCost = lResourceOvertimeCost;
		}
	}
}
