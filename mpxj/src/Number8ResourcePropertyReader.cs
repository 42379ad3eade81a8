/*
 * Copies an MPXJ resource's Number8 value onto the resource as a ResourceNumber8, or sets null
 * when the value is missing or zero.
 */
using net.sf.mpxj;
namespace mpxj
{
    class Number8ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceNumber8 resourceNumber8 = null;
            java.lang.Number n = aMPXJResource.getNumber8();
            if (n != null)
            {
                double d = n.doubleValue();
                // Only nonzero numbers are stored, so 0 and null both leave Number8 null.
                if (d != 0)
                {
                    resourceNumber8 = new pelnotec.ResourceNumber8(d);
                }
            }
            aResource.Number8 = resourceNumber8;
        }
    }
}
