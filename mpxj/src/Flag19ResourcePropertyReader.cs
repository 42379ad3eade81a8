/*
 * Transfers a resource's Flag19: a true flag becomes ResourceFlag19(true), while false leaves the
 * pelnotec property null.
 */
namespace mpxj
{
    internal class Flag19ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read
            (net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceFlag19 resourceflag19 = null;
            bool mpxjResourceFlag19 = aMPXJResource.getFlag19();
            if (mpxjResourceFlag19)
            {
                resourceflag19 = new pelnotec.ResourceFlag19(mpxjResourceFlag19);
            }

            // Because false is stored as null, code reading aResource.Flag19 sees null for a
            // cleared flag.
            aResource.Flag19 = resourceflag19;
        }

    }
}
