/*
 * Copies a resource's inactive setting into a ResourceInactive, storing it only when it is set.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  InactiveResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceInactive
      result = null;

      bool
      value = aMPXJResource.getInactive();
      // False leaves the property null, so a wrapper, when present, holds true.
      if(value)
      {
        result = new ResourceInactive(value);
      }

      aResource.Inactive = result;
    }
  }
}
