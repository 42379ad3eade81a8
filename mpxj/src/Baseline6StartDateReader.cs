/*
 * Copies a task's baseline 6 start date, converting the java.util.Date through JavaDate into the
 * value held by TaskBaseline6StartDate.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Baseline6StartDateReader : TaskPropertyReader
  {
    override public void
    Read(net.sf.mpxj.Task aMPXJTask,
         pelnotec.Task aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      TaskBaseline6StartDate
      result = null;

      java.util.Date
      value = aMPXJTask.getBaselineStart(6);

      // Only a null date leaves the property null; every non-null date is stored.
      if(value != null)
      {
        JavaDate
        date = new JavaDate(value);
        result = new TaskBaseline6StartDate(date.Value);
      }

      aTask.Baseline6StartDate = result;
    }
  }
}
