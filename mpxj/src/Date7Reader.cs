/*
 * Copies the MPXJ task's Date7 value onto the pelnotec task through JavaDate, and keeps any date
 * that is not null without further checks.
 */
using java.util;

namespace mpxj
{
  class Date7Reader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask,
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskDate7 result = null;
      Date mpxjDate = aMPXJTask.getDate7();
      if (mpxjDate != null)
      {
        var value = new JavaDate(mpxjDate);
        result = new pelnotec.TaskDate7(value.Value);
      }
      // A null date is assigned too, which clears any earlier value.
      aTask.Date7 = result;
    }
  }
}
