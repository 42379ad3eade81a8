/*
 * Copies the resource's start 5 date from MPXJ onto StartDate5, converting a present Java date to
 * a DateTime via JavaDate.
 */
namespace mpxj
{
 class StartDate5ResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceStartDate5 t_result = null;
    java.util.Date t_date = aMPXJResource.getStart5();

    if(t_date != null)
    {
     // Fields come from a GregorianCalendar in the default time zone; a missing date leaves null.
     JavaDate t_javaDate = new JavaDate(t_date);
     t_result = new pelnotec.ResourceStartDate5(t_javaDate.Value);
    }

    aResource.StartDate5 = t_result;
   }
 }
}
