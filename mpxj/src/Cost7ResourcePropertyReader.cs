/*
 * Copies the resource's Cost7 from MPXJ onto the target resource, keeping a value only when the
 * source number exists and is non-zero.
 */
namespace mpxj
{
 class Cost7ResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceCost7 t_result = null;
    java.lang.Number t_number = aMPXJResource.getCost7();

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // 0.0 gives null while 99.9 becomes ResourceCost7(99.9).
     if(t_d != 0)
     {
      t_result = new pelnotec.ResourceCost7(t_d);
     }
    }

    aResource.Cost7 = t_result;
   }
 }
}
