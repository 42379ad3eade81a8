/*
 * Copies the Text29 string of an MPXJ resource onto the target resource.
 */
namespace mpxj
{
	internal class Text29ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceText29 value = null;

			string xmlValue = aMPXJResource.getText29();
			// Null and empty strings are treated alike, and both leave the resource's Text29 null.
			if (xmlValue != null && xmlValue != string.Empty)
			{
				value = new pelnotec.ResourceText29(xmlValue);
			}
			aResource.Text29 = value;
		}
	}
}
