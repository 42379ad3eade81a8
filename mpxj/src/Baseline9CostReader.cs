/*
 * Copies baseline cost 9 of an MPXJ task onto the pelnotec task as a double.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class Baseline9CostReader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskBaseline9Cost baseline9Cost = null;

      java.lang.Number baseline9Cost_MPXJ = aMPXJTask.getBaselineCost(9);

      if (baseline9Cost_MPXJ != null)
      {
        double value = baseline9Cost_MPXJ.doubleValue();

        // Zero and a missing number both leave the property null, so only non-zero costs are
        // stored.
        if (value != 0)
          baseline9Cost = new pelnotec.TaskBaseline9Cost(value);
      }

      aTask.Baseline9Cost = baseline9Cost;
    }
  }
}
