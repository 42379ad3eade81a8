/*
 * Copies an MPXJ resource's per-use cost onto the target resource as a double.
 */
namespace mpxj
{
	/// <summary>
	/// CostPerUse = ◊Resource.CostPerUse
	///  
	/// </summary>
	internal class CostPerUseResourcePropertyReader : ResourcePropertyReader 
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceCostPerUse vValue = null;
			java.lang.Number vMPXJValue = aMPXJResource.getCostPerUse();
			if (vMPXJValue != null)
			{
				double vAmount = vMPXJValue.doubleValue();
				// Zero is treated as no per-use cost: both 0.0 and a null number leave CostPerUse
				// null, while any nonzero amount is wrapped.
				if (vAmount != 0)
				{
					vValue = new pelnotec.ResourceCostPerUse(vAmount); 
				}
			}
			aResource.CostPerUse = vValue;
		}
	}
}
