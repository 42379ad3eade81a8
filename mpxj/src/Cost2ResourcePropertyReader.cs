/*
 * Reads the resource's Cost2 value as a double and stores it on the pelnotec resource.
 */
namespace mpxj
{
    internal class Cost2ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceCost2 p = null;

            var cost = aMPXJResource.getCost2();

            if (cost != null)
            {
                var value = cost.doubleValue();

                // Zero counts as absent: 0.0 leaves the property null, while negative values are
                // still stored.
                if (value != 0.0)

                {
                    p = new pelnotec.ResourceCost2(value);
                }
            }

            aResource.Cost2 = p;
        }
    }
}
