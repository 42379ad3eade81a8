/*
 * Copies flag 16 of a resource into a ResourceFlag16, storing it only when it is set.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Flag16ResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceFlag16
      result = null;

      bool
      value = aMPXJResource.getFlag16();
      // False leaves the property null, so a wrapper, when present, holds true.
      if(value)
      {
        result = new ResourceFlag16(value);
      }

      aResource.Flag16 = result;
    }
  }
}
