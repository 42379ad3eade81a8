/*
 * Copies the MPXJ task's Finish4 date onto the pelnotec task through JavaDate, and keeps any date
 * that is not null without further checks.
 */
using java.util;

namespace mpxj
{
  class FinishDate4Reader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask,
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskFinishDate4 result = null;
      Date mpxjDate = aMPXJTask.getFinish4();
      if (mpxjDate != null)
      {
        var value = new JavaDate(mpxjDate);
        result = new pelnotec.TaskFinishDate4(value.Value);
      }
      // A null date is assigned too, which clears any earlier value.
      aTask.FinishDate4 = result;
    }
  }
}
