/*
 * Marks a resource as generic when MPXJ reports it generic. A false value leaves IsGeneric null
 * rather than holding false.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class IsGenericResourcePropertyReader: ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            ResourceIsGeneric isGeneric = null;

            bool mpxjGeneric = aMPXJResource.getGeneric();
            if (mpxjGeneric == true)
            {
                isGeneric = new ResourceIsGeneric(mpxjGeneric);
            }

            aResource.IsGeneric = isGeneric;
        }
    }
}
