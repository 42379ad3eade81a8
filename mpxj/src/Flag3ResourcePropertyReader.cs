/*
 * Sets a resource's Flag3 from MPXJ only when it is true. False assigns null, so a present
 * ResourceFlag3 always carries true.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Flag3ResourcePropertyReader: ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceFlag3 lResourceFlag3 = null;
			bool lFlag3 = aMPXJResource.getFlag3();
			
			if (lFlag3)
			{
				lResourceFlag3 = new ResourceFlag3(lFlag3);
			}
			
			aResource.Flag3 = lResourceFlag3;
		}
	}
}
