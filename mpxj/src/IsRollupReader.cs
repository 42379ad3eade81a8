/*
 * Copies the rollup flag of an MPXJ task onto the pelnotec task's IsRollup property.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class IsRollupReader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskIsRollup isRollup = null;

      bool isRollup_MPXJ = aMPXJTask.getRollup();

      // A false flag is stored as null; only true creates a TaskIsRollup.
      if (isRollup_MPXJ)
        isRollup = new pelnotec.TaskIsRollup(isRollup_MPXJ);

      aTask.IsRollup = isRollup;
    }
  }
}
