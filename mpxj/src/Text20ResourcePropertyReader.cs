/*
 * Copies the Text20 string of an MPXJ resource onto the target resource.
 */
namespace mpxj
{
	internal class Text20ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceText20 value = null;

			string xmlValue = aMPXJResource.getText20();
			// Null and empty strings are treated alike, and both leave the resource's Text20 null.
			if (xmlValue != null && xmlValue != string.Empty)
			{
				value = new pelnotec.ResourceText20(xmlValue);
			}
			aResource.Text20 = value;
		}
	}
}
