/*
 * Copies the resource's remaining cost from MPXJ, wrapping the number only when it exists and is
 * non-zero.
 */
namespace mpxj
{
 class RemainingCostResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceRemainingCost t_result = null;
    java.lang.Number t_number = aMPXJResource.getRemainingCost();

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // A remaining cost of 0 gives null, so fully spent and unknown look the same here.
     if(t_d != 0)
     {
      t_result = new pelnotec.ResourceRemainingCost(t_d);
     }
    }

    aResource.RemainingCost = t_result;
   }
 }
}
