/*
 * Copies the resource's Number20 from MPXJ, storing a value only for a present, non-zero number.
 */
namespace mpxj
{
 class Number20ResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceNumber20 t_result = null;
    java.lang.Number t_number = aMPXJResource.getNumber20();

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // 0 and a missing number both leave Number20 null; 7.25 is kept.
     if(t_d != 0)
     {
      t_result = new pelnotec.ResourceNumber20(t_d);
     }
    }

    aResource.Number20 = t_result;
   }
 }
}
