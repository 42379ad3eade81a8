/*
 * Copies the task's Number6 from MPXJ, wrapping the value when it is present and non-zero,
 * otherwise null.
 */
namespace mpxj
{
 class Number6Reader : TaskPropertyReader
 {
   public override void Read(net.sf.mpxj.Task aMPXJTask,
                             pelnotec.Task aTask,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.TaskNumber6 t_result = null;
    java.lang.Number t_number = aMPXJTask.getNumber6();

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // Zero is treated as absent, while negative numbers pass.
     if(t_d != 0)
     {
      t_result = new pelnotec.TaskNumber6(t_d);
     }
    }

    aTask.Number6 = t_result;
   }
 }
}
