/*
 * Copies the sub-project read-only flag of an MPXJ task onto the pelnotec task.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class SubProjectReadOnlyReader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskSubProjectReadOnly subProjectReadOnly = null;

      bool subProjectReadOnly_MPXJ = aMPXJTask.getSubprojectReadOnly();

      // Only true is wrapped; a false flag leaves SubProjectReadOnly null, the same as unset.
      if (subProjectReadOnly_MPXJ)
        subProjectReadOnly = new pelnotec.TaskSubProjectReadOnly(subProjectReadOnly_MPXJ);

      aTask.SubProjectReadOnly = subProjectReadOnly;
    }
  }
}
