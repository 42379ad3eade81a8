/*
 * Copies a resource's Number17 value onto the pelnotec resource, and stores null when the value is
 * missing or exactly zero.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class Number17ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceNumber17 rn = null;

			java.lang.Number n = aMPXJResource.getNumber17();

			if( n != null)
			{
				double dv = n.doubleValue();
				if( dv != 0)
				{
					rn = new pelnotec.ResourceNumber17(dv);
				}
			}
			
			// Always assigned, so null overwrites any earlier Number17.
			aResource.Number17 = rn;
		}
	}
}
