/*
 * Copies the Cost4 value of an MPXJ resource onto the target resource as a plain double.
 */
namespace mpxj
{
	internal class Cost4ResourcePropertyReader : ResourcePropertyReader
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceCost4 value = null;

			java.lang.Number xmlValue = aMPXJResource.getCost4();
			if (xmlValue != null)
			{
				double moneyValue = xmlValue.doubleValue();
				// A zero cost counts as unset, so both a missing value and 0.0 leave Cost4 null.
				if (moneyValue != 0.0)
				{
					value = new pelnotec.ResourceCost4(moneyValue);
				}
			}
			aResource.Cost4 = value;
		}
	}
}
