/*
 * Copies the resource's finish 6 date from MPXJ onto FinishDate6, converting a present Java date
 * to a DateTime through JavaDate.
 */
namespace mpxj
{
 class FinishDate6ResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceFinishDate6 t_result = null;
    java.util.Date t_date = aMPXJResource.getFinish6();

    if(t_date != null)
    {
     // Conversion takes the date's fields in the default time zone; a missing date skips this and
     // leaves null.
     JavaDate t_javaDate = new JavaDate(t_date);
     t_result = new pelnotec.ResourceFinishDate6(t_javaDate.Value);
    }

    aResource.FinishDate6 = t_result;
   }
 }
}
