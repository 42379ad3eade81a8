/*
 * Copies baseline 4's cost from an MPXJ resource onto the target resource as a double.
 */
namespace mpxj
{
	/// <summary>
	/// Baseline4Cost = ◊Resource.Baseline4Cost
	///  
	/// </summary>
	internal class Baseline4CostResourcePropertyReader : ResourcePropertyReader 
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceBaseline4Cost vValue = null;
			java.lang.Number vMPXJValue = aMPXJResource.getBaselineCost(4);
			if (vMPXJValue != null)
			{
				double vAmount = vMPXJValue.doubleValue();
				// Zero and null both end as a null Baseline4Cost, so a stored 0.0 is not told
				// apart from no value. Any nonzero amount, negative included, is kept.
				if (vAmount != 0)
				{
					vValue = new pelnotec.ResourceBaseline4Cost(vAmount); 
				}
			}
			aResource.Baseline4Cost = vValue;
		}
	}
}
