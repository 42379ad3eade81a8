/*
 * Copies the resource's baseline cost, the one read without an index, onto the pelnotec resource.
 * A missing or zero cost gives null.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class BaselineCostResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceBaselineCost rbc = null;

			java.lang.Number n = aMPXJResource.getBaselineCost();

			if( n != null)
			{
				double dv = n.doubleValue();
				if( dv != 0)
				{
					rbc = new pelnotec.ResourceBaselineCost(dv);
				}
			}
			
			// Always assigned, so null overwrites any earlier value.
			aResource.BaselineCost = rbc;
		}
	}
}
