/*
 * Copies the Finish3 date of an MPXJ resource into the target resource's FinishDate3, converting
 * it through JavaDate.
 */
namespace mpxj
{
	internal class FinishDate3ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceFinishDate3 value = null;
			java.util.Date dateValue = aMPXJResource.getFinish3();
			if (dateValue != null)
			{
				JavaDate converter = new JavaDate(dateValue);
				value = new pelnotec.ResourceFinishDate3(converter.Value);
			}
			// This assignment runs on every call, so a null source date writes null here.
			aResource.FinishDate3 = value;
		}
	}
}
