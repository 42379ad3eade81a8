/*
 * Copies the MPXJ task's actual cost onto the target task's ActualCost, wrapping the number only
 * when it is present and non-zero.
 */
namespace mpxj
{
 class ActualCostReader : TaskPropertyReader
 {
   public override void Read(net.sf.mpxj.Task aMPXJTask,
                             pelnotec.Task aTask,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.TaskActualCost t_result = null;
    java.lang.Number t_number = aMPXJTask.getActualCost();

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // A cost of exactly 0 counts as absent, so 0.0 leaves ActualCost null, while 250.5 becomes
     // TaskActualCost(250.5).
     if(t_d != 0)
     {
      t_result = new pelnotec.TaskActualCost(t_d);
     }
    }

    aTask.ActualCost = t_result;
   }
 }
}
