/*
 * Copies the MPXJ task's baseline finish date for slot 9 onto the pelnotec task, converting the
 * Java Date through JavaDate before wrapping it.
 */
using java.util;

namespace mpxj
{
  class Baseline9FinishDateReader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask,
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskBaseline9FinishDate result = null;
      Date mpxjDate = aMPXJTask.getBaselineFinish(9);
      if (mpxjDate != null)
      {
        var value = new JavaDate(mpxjDate);
        result = new pelnotec.TaskBaseline9FinishDate(value.Value);
      }
      // This is assigned even when it is null, so a task with no date here clears any earlier
      // value.
      aTask.Baseline9FinishDate = result;
    }
  }
}
