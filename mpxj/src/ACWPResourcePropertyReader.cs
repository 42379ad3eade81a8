/*
 * Copies a resource's ACWP from the MPXJ resource into the pelnotec resource as a ResourceACWP
 * holding the number as a double.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  ACWPResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceACWP
      result = null;

      java.lang.Number
      value = aMPXJResource.getACWP();
      // Only null is skipped; unlike the cost readers, a zero ACWP is still stored.
      if(value != null)
      {
        result = new ResourceACWP(value.doubleValue());
      }

      aResource.ACWP = result;
    }
  }
}
