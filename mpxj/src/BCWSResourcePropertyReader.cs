/*
 * Copies the resource's BCWS number onto the pelnotec resource, and sets null when the value is
 * absent or zero.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class BCWSResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceBCWS rb = null;

			java.lang.Number n = aMPXJResource.getBCWS();

			if( n != null)
			{
				double dv = n.doubleValue();
				// A value of exactly 0 is dropped, so BCWS can't be told apart from an absent one
				// after the read.
				if( dv != 0)
				{
					rb = new pelnotec.ResourceBCWS(dv);
				}
			}
			
			aResource.BCWS = rb;
		}
	}
}
