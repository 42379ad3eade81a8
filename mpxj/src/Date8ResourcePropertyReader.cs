/*
 * Copies the Date8 value of an MPXJ resource onto the target resource, converting it through
 * JavaDate.
 */
namespace mpxj
{
	internal class Date8ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceDate8 value = null;
			java.util.Date dateValue = aMPXJResource.getDate8();
			if (dateValue != null)
			{
				JavaDate converter = new JavaDate(dateValue);
				value = new pelnotec.ResourceDate8(converter.Value);
			}
			// This assignment runs on every call, so a null source date writes null here.
			aResource.Date8 = value;
		}
	}
}
