/*
 * Copies a resource's name from MPXJ onto the resource. Null and empty names both assign null; the
 * string != operator handles null without throwing, whatever the test order.
 */
using System;
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class NameResourcePropertyReader: ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceName lResourceName = null;
            String lName = aMPXJResource.getName();

			if (lName != String.Empty && lName != null)
			{
				lResourceName = new ResourceName(lName);
			}
			
			aResource.Name = lResourceName;
		}
	}
}
