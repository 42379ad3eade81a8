/*
 * Copies the resource's baseline 7 cost onto the pelnotec resource, and uses null for a missing or
 * zero cost.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class Baseline7CostResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceBaseline7Cost rvc = null;

			java.lang.Number n = aMPXJResource.getBaselineCost(7);

			if( n != null)
			{
				double dv = n.doubleValue();
				// Zero is dropped, so 0.0 leaves rvc null while 40 gives
				// ResourceBaseline7Cost(40).
				if( dv != 0)
				{
					rvc = new pelnotec.ResourceBaseline7Cost(dv);
				}
			}
			
			aResource.Baseline7Cost = rvc;
		}
	}
}
