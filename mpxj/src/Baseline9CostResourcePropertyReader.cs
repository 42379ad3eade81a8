/*
 * Sets the resource's Baseline9Cost from MPXJ baseline cost 9, storing a value only when the
 * number exists and is not zero.
 */
namespace mpxj
{
 class Baseline9CostResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceBaseline9Cost t_result = null;
    java.lang.Number t_number = aMPXJResource.getBaselineCost(9);

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // Exactly 0 becomes null; negative and fractional costs such as -2.5 are kept.
     if(t_d != 0)
     {
      t_result = new pelnotec.ResourceBaseline9Cost(t_d);
     }
    }

    aResource.Baseline9Cost = t_result;
   }
 }
}
