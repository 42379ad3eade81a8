/*
 * Copies the task's preleveled start date from MPXJ, converting a present Java date through
 * JavaDate and storing null when absent.
 */
namespace mpxj
{
 class PreleveledStartDateReader : TaskPropertyReader
 {
   public override void Read(net.sf.mpxj.Task aMPXJTask,
                             pelnotec.Task aTask,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.TaskPreleveledStartDate t_result = null;
    java.util.Date t_date = aMPXJTask.getPreleveledStart();

    if(t_date != null)
    {
     // Calendar fields are read in the default time zone and the 0-based month is shifted to
     // 1-based.
     JavaDate t_javaDate = new JavaDate(t_date);
     t_result = new pelnotec.TaskPreleveledStartDate(t_javaDate.Value);
    }

    aTask.PreleveledStartDate = t_result;
   }
 }
}
