/*
 * Copies the resource's Date10 from MPXJ, converting the Java date through JavaDate into a
 * DateTime; a missing date leaves null.
 */
namespace mpxj
{
 class Date10ResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceDate10 t_result = null;
    java.util.Date t_date = aMPXJResource.getDate10();

    if(t_date != null)
    {
     // JavaDate reads the date's calendar fields in the default time zone, so the DateTime holds
     // that local wall-clock time.
     JavaDate t_javaDate = new JavaDate(t_date);
     t_result = new pelnotec.ResourceDate10(t_javaDate.Value);
    }

    aResource.Date10 = t_result;
   }
 }
}
