/*
 * Copies the Flag9 boolean of an MPXJ resource onto the target resource.
 */
namespace mpxj
{
	internal class Flag9ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceFlag9 value = null;

			bool xmlValue = aMPXJResource.getFlag9();
			// False is stored as null, so a ResourceFlag9 object is only created when the flag is
			// true.
			if (xmlValue)
			{
				value = new pelnotec.ResourceFlag9(xmlValue);
			}
			aResource.Flag9 = value;
		}
	}
}
