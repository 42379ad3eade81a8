/*
 * Copies the resource's Date1 from MPXJ, converting a present Java date to a DateTime via JavaDate
 * and storing null when absent.
 */
namespace mpxj
{
 class Date1ResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceDate1 t_result = null;
    java.util.Date t_date = aMPXJResource.getDate1();

    if(t_date != null)
    {
     // Fields are read through a GregorianCalendar, so the month is shifted from 0-based to
     // 1-based on the way.
     JavaDate t_javaDate = new JavaDate(t_date);
     t_result = new pelnotec.ResourceDate1(t_javaDate.Value);
    }

    aResource.Date1 = t_result;
   }
 }
}
