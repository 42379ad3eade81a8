/*
 * Copies a resource's baseline 8 cost, read from slot 8 of the MPXJ baseline cost fields, into a
 * ResourceBaseline8Cost.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Baseline8CostResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceBaseline8Cost
      result = null;

      java.lang.Number
      value = aMPXJResource.getBaselineCost(8);
      if(value != null)
      {
        double
        cost = value.doubleValue();

        // Zero and null both leave the property null; e.g. 0.0 gives null while 250.0 gives
        // ResourceBaseline8Cost(250.0).
        if(cost != 0)
        {
          result = new ResourceBaseline8Cost(cost);
        }
      }

      aResource.Baseline8Cost = result;
    }
  }
}
