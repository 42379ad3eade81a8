/*
 * Copies a resource's BCWP from MPXJ onto the resource. A missing value, or one equal to 0.0,
 * assigns null, so an earlier BCWP is cleared rather than kept.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class BCWPResourcePropertyReader: ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceBCWP lResourceBCWP = null;
			java.lang.Number lBCWP = aMPXJResource.getBCWP();
			
			if (lBCWP != null)
			{
				double lValue = lBCWP.doubleValue();
				if (lValue != 0.0)
				{
					lResourceBCWP = new ResourceBCWP(lValue);
				}
			}
			
			aResource.BCWP = lResourceBCWP;
		}
	}
}
