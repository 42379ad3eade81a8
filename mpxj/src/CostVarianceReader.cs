/*
 * Copies the task's cost variance from MPXJ, storing a value when the number is present and
 * non-zero, and null otherwise.
 */
namespace mpxj
{
 class CostVarianceReader : TaskPropertyReader
 {
   public override void Read(net.sf.mpxj.Task aMPXJTask,
                             pelnotec.Task aTask,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.TaskCostVariance t_result = null;
    java.lang.Number t_number = aMPXJTask.getCostVariance();

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // Negative variances pass this test, so -40 is kept; only exactly 0 is dropped.
     if(t_d != 0)
     {
      t_result = new pelnotec.TaskCostVariance(t_d);
     }
    }

    aTask.CostVariance = t_result;
   }
 }
}
