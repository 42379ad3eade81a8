/*
 * Copies a resource's code string onto the pelnotec resource, and stores null only when the string
 * is null.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class CodeResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceCode rc = null;

			string s = aMPXJResource.getCode();

			// Unlike the text readers, this one wraps an empty string as it is.
			if( s != null)
			{
				rc = new pelnotec.ResourceCode(s);
			}
			
			aResource.Code = rc;
		}
	}
}
