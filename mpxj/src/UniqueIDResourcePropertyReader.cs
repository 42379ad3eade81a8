/*
 * Copies a resource's unique ID onto the pelnotec resource, and stores null only when the ID is
 * null.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class UniqueIDResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceUniqueID ruid = null;
			
			java.lang.Integer i = aMPXJResource.getUniqueID();

			// Unlike the numeric readers, this one keeps zero, so ID 0 gives ResourceUniqueID(0).
			if( i != null)
			{
				ruid = new pelnotec.ResourceUniqueID(i.intValue());
			}
			
			aResource.UniqueID = ruid;
		}
	}
}
