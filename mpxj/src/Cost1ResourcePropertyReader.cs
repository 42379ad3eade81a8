/*
 * Copies a resource's Cost1 field from MPXJ into a ResourceCost1, converting the Java number to a
 * double.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Cost1ResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceCost1
      result = null;

      java.lang.Number
      value = aMPXJResource.getCost1();
      if(value != null)
      {
        double
        cost = value.doubleValue();

        // Zero and null both leave the property null; e.g. 12.0 gives ResourceCost1(12.0), 0.0
        // gives null.
        if(cost != 0)
        {
          result = new ResourceCost1(cost);
        }
      }

      aResource.Cost1 = result;
    }
  }
}
