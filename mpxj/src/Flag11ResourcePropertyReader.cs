/*
 * Copies the Flag11 boolean of an MPXJ resource onto the target resource.
 */
namespace mpxj
{
	internal class Flag11ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceFlag11 value = null;

			bool xmlValue = aMPXJResource.getFlag11();
			// False is stored as null, so a ResourceFlag11 object is only created when the flag is
			// true.
			if (xmlValue)
			{
				value = new pelnotec.ResourceFlag11(xmlValue);
			}
			aResource.Flag11 = value;
		}
	}
}
