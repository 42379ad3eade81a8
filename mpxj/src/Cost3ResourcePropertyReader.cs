/*
 * Copies an MPXJ resource's Cost3 value onto the target resource as a double.
 */
namespace mpxj
{
	/// <summary>
	/// Cost3 = ◊Resource.Cost3
	///  
	/// </summary>
	internal class Cost3ResourcePropertyReader : ResourcePropertyReader 
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceCost3 vValue = null;
			java.lang.Number vMPXJValue = aMPXJResource.getCost3();
			if (vMPXJValue != null)
			{
				double vAmount = vMPXJValue.doubleValue();
				// A zero amount is dropped like a missing one, so 0.0 and null both give a null
				// Cost3. Negative values are still kept.
				if (vAmount != 0)
				{
					vValue = new pelnotec.ResourceCost3(vAmount); 
				}
			}
			aResource.Cost3 = vValue;
		}
	}
}
