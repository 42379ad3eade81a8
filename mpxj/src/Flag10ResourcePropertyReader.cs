/*
 * Copies a resource's Flag10 from MPXJ, storing ResourceFlag10(true) when the flag is set and null
 * when it is false, so false and unset look the same on the pelnotec resource.
 */
namespace mpxj
{
    internal class Flag10ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read
            (net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceFlag10 resourceflag10 = null;
            bool mpxjResourceFlag10 = aMPXJResource.getFlag10();
            if (mpxjResourceFlag10)
            {
                resourceflag10 = new pelnotec.ResourceFlag10(mpxjResourceFlag10);
            }

            aResource.Flag10 = resourceflag10;
        }
    }
}
