/*
 * Copies the resource's remaining overtime cost from MPXJ onto RemainingOvertimeCost, keeping a
 * value only for a present, non-zero number.
 */
namespace mpxj
{
 class RemainingOvertimeCostResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceRemainingOvertimeCost t_result = null;
    java.lang.Number t_number = aMPXJResource.getRemainingOvertimeCost();

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // Exactly 0 is dropped to null; any other value, including a negative one, is kept.
     if(t_d != 0)
     {
      t_result = new pelnotec.ResourceRemainingOvertimeCost(t_d);
     }
    }

    aResource.RemainingOvertimeCost = t_result;
   }
 }
}
