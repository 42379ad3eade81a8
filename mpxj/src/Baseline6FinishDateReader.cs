/*
 * Copies the MPXJ task's baseline finish date for slot 6 onto the pelnotec task, converting the
 * Java Date through JavaDate before wrapping it.
 */
using java.util;

namespace mpxj
{
  class Baseline6FinishDateReader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask,
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskBaseline6FinishDate result = null;
      Date mpxjDate = aMPXJTask.getBaselineFinish(6);
      if (mpxjDate != null)
      {
        var value = new JavaDate(mpxjDate);
        result = new pelnotec.TaskBaseline6FinishDate(value.Value);
      }
      // This is assigned even when it is null, so a task with no date here clears any earlier
      // value.
      aTask.Baseline6FinishDate = result;
    }
  }
}
