/*
 * Copies the resource's Number19 from MPXJ, wrapping it only when the number exists and is
 * non-zero.
 */
namespace mpxj
{
 class Number19ResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceNumber19 t_result = null;
    java.lang.Number t_number = aMPXJResource.getNumber19();

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // Exactly 0 becomes null; negative values such as -3 are kept.
     if(t_d != 0)
     {
      t_result = new pelnotec.ResourceNumber19(t_d);
     }
    }

    aResource.Number19 = t_result;
   }
 }
}
