/*
 * Copies custom flag 4 of an MPXJ resource onto the pelnotec resource.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class Flag4ResourcePropertyReader : ResourcePropertyReader
  {
    public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.ResourceFlag4 flag4 = null;

      bool flag4_MPXJ = aMPXJResource.getFlag4();

      // Only a true flag is wrapped, so false is stored as null rather than as a false value.
      if (flag4_MPXJ)
        flag4 = new pelnotec.ResourceFlag4(flag4_MPXJ);

      aResource.Flag4 = flag4;
    }
  }
}
