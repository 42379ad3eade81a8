/*
 * Copies the resource's Cost5 value onto the pelnotec resource, and stores null when the value is
 * missing or exactly zero.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class Cost5ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource,	pelnotec.Resource aResource,	net.sf.mpxj.ProjectFile aMPXJProjectFile,pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceCost5 rc5 = null;

			java.lang.Number n = aMPXJResource.getCost5();

			if( n != null)
			{
				double dv = n.doubleValue();
				if( dv != 0)
				{
					rc5 = new pelnotec.ResourceCost5(dv);
				}
			}
			
			// Always assigned, so null here clears any earlier Cost5.
			aResource.Cost5 = rc5;
		}
	}
}
