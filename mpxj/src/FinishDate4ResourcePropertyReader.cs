/*
 * Converts a resource's Finish4 date through JavaDate into a ResourceFinishDate4, and leaves null
 * when the resource has no such date.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class FinishDate4ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceFinishDate4 rd4 = null;

			java.util.Date pd1 = aMPXJResource.getFinish4();
			if( pd1 != null)
			{
				JavaDate id1 = new JavaDate(pd1);
				rd4 = new pelnotec.ResourceFinishDate4(id1.Value);
			}

			// Always assigned, so null here overwrites an earlier value.
			aResource.FinishDate4 = rd4;
		}
	}
}
