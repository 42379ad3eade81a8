/*
 * Copies resource flag 2 onto the pelnotec resource.
 */
namespace mpxj
{
    internal class Flag2ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceFlag2 p = null;

            var flag = aMPXJResource.getFlag2();

            // Only a true flag is stored; false leaves the property null, so false and unset read
            // the same.
            if (flag)
            {
                p = new pelnotec.ResourceFlag2(flag);
            }

            aResource.Flag2 = p;
        }
    }
}
