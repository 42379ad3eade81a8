/*
 * Copies a resource's sixth custom text from MPXJ onto the resource. Null or empty strings assign
 * null, so only non-empty text becomes a ResourceText6.
 */
using System;
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Text6ResourcePropertyReader: ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceText6 lResourceText6 = null;
			string lText6 = aMPXJResource.getText6();
			
			if (lText6 != null && lText6 != String.Empty)
			{
				lResourceText6 = new ResourceText6(lText6);
			}
			
			aResource.Text6 = lResourceText6;
		}
	}
}
