/*
 * Copies an MPXJ resource's cost onto the target resource as a double.
 */
namespace mpxj
{
	/// <summary>
	/// Cost = ◊Resource.Cost
	///  
	/// </summary>
	internal class CostResourcePropertyReader : ResourcePropertyReader 
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceCost vValue = null;
			java.lang.Number vMPXJValue = aMPXJResource.getCost();
			if (vMPXJValue != null)
			{
				double vAmount = vMPXJValue.doubleValue();
				// Exactly zero and null both end as a null Cost. Any other amount, for example
				// -10.5, is stored as given.
				if (vAmount != 0)
				{
					vValue = new pelnotec.ResourceCost(vAmount); 
				}
			}
			aResource.Cost = vValue;
		}
	}
}
