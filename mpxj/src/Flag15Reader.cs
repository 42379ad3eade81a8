/*
 * Copies custom flag 15 of an MPXJ task onto the pelnotec task.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class Flag15Reader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskFlag15 flag15 = null;

      bool flag15_MPXJ = aMPXJTask.getFlag15();

      // False and unset both end as null; only true creates a value.
      if (flag15_MPXJ)
        flag15 = new pelnotec.TaskFlag15(flag15_MPXJ);

      aTask.Flag15 = flag15;
    }
  }
}
