/*
 * Sets the resource's Baseline3Cost from MPXJ baseline cost 3, keeping a value only when the
 * number exists and is non-zero.
 */
namespace mpxj
{
 class Baseline3CostResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceBaseline3Cost t_result = null;
    java.lang.Number t_number = aMPXJResource.getBaselineCost(3);

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // Negative amounts pass; only exactly 0 is dropped, so -15 is kept and 0 gives null.
     if(t_d != 0)
     {
      t_result = new pelnotec.ResourceBaseline3Cost(t_d);
     }
    }

    aResource.Baseline3Cost = t_result;
   }
 }
}
