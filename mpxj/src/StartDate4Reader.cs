/*
 * Copies a task's Start4 date, converting the java.util.Date through JavaDate into the value held
 * by TaskStartDate4.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  StartDate4Reader : TaskPropertyReader
  {
    override public void
    Read(net.sf.mpxj.Task aMPXJTask,
         pelnotec.Task aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      TaskStartDate4
      result = null;

      java.util.Date
      value = aMPXJTask.getStart4();

      // Only a null date leaves the property null; every non-null date is stored.
      if(value != null)
      {
        JavaDate
        date = new JavaDate(value);
        result = new TaskStartDate4(date.Value);
      }

      aTask.StartDate4 = result;
    }
  }
}
