/*
 * Copies the project start date from the MPXJ header onto the target header, converting it through
 * JavaDate. A missing date stores null.
 */
namespace mpxj
{
 class StartDateProjectHeaderPropertyReader : ProjectHeaderPropertyReader
 {
   public override void Read(string aFileName,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             net.sf.mpxj.ProjectHeader aMPXJHeader,
                             pelnotec.ProjectHeader aHeader,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ProjectHeaderStartDate t_PHSD = null;
    java.util.Date t_date = aMPXJHeader.getStartDate();

    if(t_date != null)
    {
     // The DateTime is built from the date's local calendar fields, with the month shifted from
     // 0-based to 1-based.
     JavaDate t_javaDate = new JavaDate(t_date);
     t_PHSD = new pelnotec.ProjectHeaderStartDate(t_javaDate.Value);
    }

    // Assigned even when null, so any earlier StartDate is replaced.
    aHeader.StartDate = t_PHSD;
   }
 }
}
