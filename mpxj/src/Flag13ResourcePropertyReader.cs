/*
 * Copies resource flag 13 onto the pelnotec resource.
 */
namespace mpxj
{
    internal class Flag13ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceFlag13 p = null;

            var flag = aMPXJResource.getFlag13();

            // Only a true flag is stored; false leaves the property null, so false and unset read
            // the same.
            if (flag)
            {
                p = new pelnotec.ResourceFlag13(flag);
            }

            aResource.Flag13 = p;
        }
    }
}
