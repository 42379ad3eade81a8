/*
 * Copies an MPXJ resource's Cost9 value onto the resource as a ResourceCost9, or sets null when
 * MPXJ returns no number or a zero value.
 */
using net.sf.mpxj;
namespace mpxj
{
    class Cost9ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceCost9 resourceCost9 = null;
            java.lang.Number n = aMPXJResource.getCost9();
            if (n != null)
            {
                double d = n.doubleValue();
                // Only nonzero values are kept: 0 gives null, while 42 gives ResourceCost9(42.0).
                if (d != 0)
                {
                    resourceCost9 = new pelnotec.ResourceCost9(d);
                }
            }

            aResource.Cost9 = resourceCost9;
        }
    }
}
