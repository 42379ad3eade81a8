/*
 * Copies flag 5 of a resource into a ResourceFlag5, storing it only when it is set.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Flag5ResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceFlag5
      result = null;

      bool
      value = aMPXJResource.getFlag5();
      // False leaves the property null, so a wrapper, when present, holds true.
      if(value)
      {
        result = new ResourceFlag5(value);
      }

      aResource.Flag5 = result;
    }
  }
}
