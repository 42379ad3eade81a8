/*
 * Copies a resource's fourth outline code from MPXJ onto the resource. Null or empty strings
 * assign null; null is tested first, and either order is safe because string != handles null.
 */
using System;
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class OutlineCode4ResourcePropertyReader: ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceOutlineCode4 lResourceOutlineCode4 = null;
			string lOutlineCode4 = aMPXJResource.getOutlineCode4();
			
			if (lOutlineCode4 != null && lOutlineCode4 != String.Empty)
			{
				lResourceOutlineCode4 = new ResourceOutlineCode4(lOutlineCode4);
			}
			
			aResource.OutlineCode4 = lResourceOutlineCode4;
		}
	}
}
