/*
 * Copies a resource's Number4 value onto the pelnotec resource, and stores null when the value is
 * missing or zero.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class Number4ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceNumber4 rn4 = null;

			java.lang.Number n = aMPXJResource.getNumber4();

			if( n != null)
			{
				double dv = n.doubleValue();
				if( dv != 0)
				{
					rn4 = new pelnotec.ResourceNumber4(dv);
				}
			}
			
			// Always assigned, so null clears any Number4 set earlier.
			aResource.Number4 = rn4;
		}
	}
}
