/*
 * Sets a resource's CanLevel property from MPXJ only when it is true. False assigns null, so a
 * stored ResourceCanLevel always holds true.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class CanLevelResourcePropertyReader: ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceCanLevel lResourceCanLevel = null;
			bool lCanLevel = aMPXJResource.getCanLevel();
			
			if (lCanLevel)
			{
				lResourceCanLevel = new ResourceCanLevel(lCanLevel);
			}
			
			aResource.CanLevel = lResourceCanLevel;
		}
	}
}
