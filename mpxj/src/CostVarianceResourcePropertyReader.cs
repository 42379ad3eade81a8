/*
 * Transfers a resource's cost variance from MPXJ into pelnotec as ResourceCostVariance, keeping
 * only nonzero amounts.
 */
namespace mpxj
{
    internal class CostVarianceResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read
            (net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceCostVariance resourcecostvariance = null;
            java.lang.Number mpxjResourceCostVariance = aMPXJResource.getCostVariance();
            if (mpxjResourceCostVariance != null)
            {
                double value = mpxjResourceCostVariance.doubleValue();
                // Negative variances pass this test and are kept; only an exact zero, like a
                // missing value, leaves the property null.
                if (value != 0)
                {
                    resourcecostvariance = new pelnotec.ResourceCostVariance(value);
                }
            }

            aResource.CostVariance = resourcecostvariance;
        }

    }
}
