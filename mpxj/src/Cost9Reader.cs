/*
 * Copies custom cost field 9 of an MPXJ task onto the pelnotec task, storing it only when present
 * and non-zero.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class Cost9Reader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskCost9 cost9 = null;

      java.lang.Number cost9_MPXJ = aMPXJTask.getCost9();

      if (cost9_MPXJ != null)
      {
        double value = cost9_MPXJ.doubleValue();

        if (value != 0)
          cost9 = new pelnotec.TaskCost9(value);
      }

      // Assigning null here clears the property for zero or missing costs.
      aTask.Cost9 = cost9;
    }
  }
}
