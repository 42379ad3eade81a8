/*
 * Copies the task's Date3 from MPXJ, turning a present Java date into a DateTime through JavaDate;
 * no date gives null.
 */
namespace mpxj
{
 class Date3Reader : TaskPropertyReader
 {
   public override void Read(net.sf.mpxj.Task aMPXJTask,
                             pelnotec.Task aTask,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.TaskDate3 t_result = null;
    java.util.Date t_date = aMPXJTask.getDate3();

    if(t_date != null)
    {
     JavaDate t_javaDate = new JavaDate(t_date);
     t_result = new pelnotec.TaskDate3(t_javaDate.Value);
    }

    // Assigned on every call, so a null result overwrites any earlier Date3.
    aTask.Date3 = t_result;
   }
 }
}
