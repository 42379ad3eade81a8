/*
 * Copies a resource's baseline 2 cost, read from slot 2 of the MPXJ baseline cost fields, into a
 * ResourceBaseline2Cost.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Baseline2CostResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceBaseline2Cost
      result = null;

      java.lang.Number
      value = aMPXJResource.getBaselineCost(2);
      if(value != null)
      {
        double
        cost = value.doubleValue();

        // Zero and null both leave the property null; e.g. 0.0 gives null while 1500.0 gives
        // ResourceBaseline2Cost(1500.0).
        if(cost != 0)
        {
          result = new ResourceBaseline2Cost(cost);
        }
      }

      aResource.Baseline2Cost = result;
    }
  }
}
