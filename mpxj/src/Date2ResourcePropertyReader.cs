/*
 * Converts a resource's Date2 through JavaDate into a ResourceDate2 on the pelnotec resource, and
 * uses null when there is no date.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class Date2ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceDate2 pt = null;

			java.util.Date pd1 = aMPXJResource.getDate2();
			// Only null is filtered here. Dates have no zero check, unlike the numeric readers.
			if( pd1 != null)
			{
				JavaDate id1 = new JavaDate(pd1);
				pt = new pelnotec.ResourceDate2(id1.Value);
			}

			aResource.Date2 = pt;
		}
	}
}
