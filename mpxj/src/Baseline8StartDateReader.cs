/*
 * Copies the MPXJ task's baseline start date for slot 8 onto the pelnotec task, converting the
 * Java Date through JavaDate before wrapping it.
 */
using java.util;

namespace mpxj
{
  class Baseline8StartDateReader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask,
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskBaseline8StartDate result = null;
      Date mpxjDate = aMPXJTask.getBaselineStart(8);
      if (mpxjDate != null)
      {
        var value = new JavaDate(mpxjDate);
        result = new pelnotec.TaskBaseline8StartDate(value.Value);
      }
      // This is assigned even when it is null, so a task with no date here clears any earlier
      // value.
      aTask.Baseline8StartDate = result;
    }
  }
}
