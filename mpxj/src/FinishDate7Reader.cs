/*
 * Copies the task's finish 7 date from MPXJ onto FinishDate7, converting it through JavaDate and
 * storing null when absent.
 */
namespace mpxj
{
 class FinishDate7Reader : TaskPropertyReader
 {
   public override void Read(net.sf.mpxj.Task aMPXJTask,
                             pelnotec.Task aTask,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.TaskFinishDate7 t_result = null;
    java.util.Date t_date = aMPXJTask.getFinish7();

    if(t_date != null)
    {
     // The DateTime is built from calendar fields read in the default time zone.
     JavaDate t_javaDate = new JavaDate(t_date);
     t_result = new pelnotec.TaskFinishDate7(t_javaDate.Value);
    }

    aTask.FinishDate7 = t_result;
   }
 }
}
