/*
 * Sets the pelnotec resource's Flag8 from MPXJ. Only a true flag is wrapped in ResourceFlag8 and
 * false is stored as null, so the wrapper never holds false.
 */
namespace mpxj
{
    internal class Flag8ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read
            (net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceFlag8 resourceflag8 = null;
            bool mpxjResourceFlag8 = aMPXJResource.getFlag8();
            if (mpxjResourceFlag8)
            {
                resourceflag8 = new pelnotec.ResourceFlag8(mpxjResourceFlag8);
            }

            aResource.Flag8 = resourceflag8;
        }
    }
}
