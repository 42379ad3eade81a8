/*
 * Copies the resource's Flag17. Only a true flag is stored; false leaves the pelnotec property
 * null rather than holding a false flag.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Flag17ResourcePropertyReader: ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            ResourceFlag17 flag17 = null;

            bool mpxjFlag17 = aMPXJResource.getFlag17();
            if (mpxjFlag17 == true)
            {
                flag17 = new ResourceFlag17(mpxjFlag17);
            }

            aResource.Flag17 = flag17;
        }
    }
}
