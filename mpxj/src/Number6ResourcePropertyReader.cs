/*
 * Copies the resource's Number6 from MPXJ, storing a value only when the number exists and is not
 * zero.
 */
namespace mpxj
{
 class Number6ResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceNumber6 t_result = null;
    java.lang.Number t_number = aMPXJResource.getNumber6();

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // 0 gives null; 42 becomes ResourceNumber6(42).
     if(t_d != 0)
     {
      t_result = new pelnotec.ResourceNumber6(t_d);
     }
    }

    aResource.Number6 = t_result;
   }
 }
}
