/*
 * Copies a resource's ID from MPXJ onto the resource. Unlike the numeric readers, there is no zero
 * filter: ID 0 is stored, and only null assigns null.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class IDResourcePropertyReader: ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceID lID = null;
			java.lang.Integer lIDValue = aMPXJResource.getID();
			
			if (lIDValue != null)
			{
				lID = new ResourceID(lIDValue.intValue());
			}
			
			aResource.ID = lID;
		}
	}
}
