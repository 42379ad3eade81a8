/*
 * Copies the Text3 string of an MPXJ resource onto the target resource.
 */
namespace mpxj
{
	internal class Text3ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceText3 value = null;

			string xmlValue = aMPXJResource.getText3();
			// Null and empty strings are treated alike, and both leave the resource's Text3 null.
			if (xmlValue != null && xmlValue != string.Empty)
			{
				value = new pelnotec.ResourceText3(xmlValue);
			}
			aResource.Text3 = value;
		}
	}
}
