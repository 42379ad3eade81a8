/*
 * Copies the task's Cost6 from MPXJ, wrapping the number only when it is present and non-zero,
 * otherwise null.
 */
namespace mpxj
{
 class Cost6Reader : TaskPropertyReader
 {
   public override void Read(net.sf.mpxj.Task aMPXJTask,
                             pelnotec.Task aTask,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.TaskCost6 t_result = null;
    java.lang.Number t_number = aMPXJTask.getCost6();

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // A cost of 0 is stored as null, the same as a missing one.
     if(t_d != 0)
     {
      t_result = new pelnotec.TaskCost6(t_d);
     }
    }

    aTask.Cost6 = t_result;
   }
 }
}
