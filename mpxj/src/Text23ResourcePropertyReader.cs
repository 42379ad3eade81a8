/*
 * Copies a resource's twenty-third custom text from MPXJ onto the resource. Null or empty strings
 * assign null, so only non-empty text is wrapped in ResourceText23.
 */
using System;
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Text23ResourcePropertyReader: ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceText23 lResourceText23 = null;
			string lText23 = aMPXJResource.getText23();
			
			if (lText23 != null && lText23 != String.Empty)
			{
				lResourceText23 = new ResourceText23(lText23);
			}
			
			aResource.Text23 = lResourceText23;
		}
	}
}
