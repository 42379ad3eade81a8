/*
 * Copies a resource's SV number from MPXJ into ResourceSV on the pelnotec resource. A missing
 * value and an exact zero both produce null, while negative values are kept.
 */
namespace mpxj
{
    internal class SVResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read
            (net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceSV resourcesv = null;
            java.lang.Number mpxjResourceSV = aMPXJResource.getSV();
            if (mpxjResourceSV != null)
            {
                double value = mpxjResourceSV.doubleValue();
                if (value != 0)
                {
                    resourcesv = new pelnotec.ResourceSV(value);
                }
            }

            aResource.SV = resourcesv;
        }
    }
}
