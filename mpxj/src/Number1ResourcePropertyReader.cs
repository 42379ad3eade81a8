/*
 * Copies an MPXJ resource's Number1 value onto the resource as a ResourceNumber1, or sets null
 * when there is no number or it equals zero.
 */
using net.sf.mpxj;
namespace mpxj
{
    class Number1ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceNumber1 resourceNumber1 = null;
            java.lang.Number n = aMPXJResource.getNumber1();
            if (n != null)
            {
                double d = n.doubleValue();
                // Zero is read as no value: 0 leaves Number1 null, while 7.5 gives
                // ResourceNumber1(7.5).
                if (d != 0)
                {
                    resourceNumber1 = new pelnotec.ResourceNumber1(d);
                }
            }
            aResource.Number1 = resourceNumber1;
        }
    }
}
