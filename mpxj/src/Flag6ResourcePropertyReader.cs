/*
 * Copies a resource's Flag6 onto the pelnotec resource when it is true. A false flag leaves the
 * property null.
 */
using net.sf.mpxj;


namespace mpxj
{
	/// <summary>
	/// Summary description for Flag6ResourcePropertyReader.
	/// </summary>
	internal class Flag6ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceFlag6 rf6 = null;
			
			bool b = aMPXJResource.getFlag6();
			// Because of this check, a ResourceFlag6 only ever wraps true, and false cannot be
			// told apart from absent.
			if(b == true)
			{
				rf6 = new pelnotec.ResourceFlag6(b);
			}
				
			aResource.Flag6 = rf6;
		}
	}
}
