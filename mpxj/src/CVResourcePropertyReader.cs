/*
 * Copies the resource's CV number onto the pelnotec resource, and uses null when the value is
 * absent or zero.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class CVResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceCV rv = null;

			java.lang.Number n = aMPXJResource.getCV();

			if( n != null)
			{
				double dv = n.doubleValue();
				// Zero counts as unset, so a CV of 0 leaves rv null.
				if( dv != 0)
				{
					rv = new pelnotec.ResourceCV(dv);
				}
			}
			
			aResource.CV = rv;
		}
	}
}
