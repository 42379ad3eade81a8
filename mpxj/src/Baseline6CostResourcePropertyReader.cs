/*
 * Reads the resource's baseline 6 cost as a double and stores it on the pelnotec resource.
 */
namespace mpxj
{
    internal class Baseline6CostResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceBaseline6Cost p = null;

            var cost = aMPXJResource.getBaselineCost(6);

            if (cost != null)
            {
                var value = cost.doubleValue();

                // Zero counts as absent: 0.0 leaves the property null, while negative costs are
                // still stored.
                if (value != 0.0)

                {
                    p = new pelnotec.ResourceBaseline6Cost(value);
                }
            }

            aResource.Baseline6Cost = p;
        }
    }
}
