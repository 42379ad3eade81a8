/*
 * Copies a task's preleveled finish date, converting the java.util.Date through JavaDate into the
 * value held by TaskPreleveledFinishDate.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  PreleveledFinishDateReader : TaskPropertyReader
  {
    override public void
    Read(net.sf.mpxj.Task aMPXJTask,
         pelnotec.Task aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      TaskPreleveledFinishDate
      result = null;

      java.util.Date
      value = aMPXJTask.getPreleveledFinish();

      // Only a null date leaves the property null; every non-null date is stored.
      if(value != null)
      {
        JavaDate
        date = new JavaDate(value);
        result = new TaskPreleveledFinishDate(date.Value);
      }

      aTask.PreleveledFinishDate = result;
    }
  }
}
