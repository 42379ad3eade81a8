/*
 * Sets a resource's Flag14 from MPXJ only when it is true. False assigns null, so a present
 * ResourceFlag14 always carries true.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Flag14ResourcePropertyReader: ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceFlag14 lResourceFlag14 = null;
			bool lFlag14 = aMPXJResource.getFlag14();
			
			if (lFlag14)
			{
				lResourceFlag14 = new ResourceFlag14(lFlag14);
			}
			
			aResource.Flag14 = lResourceFlag14;
		}
	}
}
