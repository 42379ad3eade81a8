/*
 * Copies a task's ignore-resource-calendar setting into a TaskIgnoreResourceCalendar, storing it
 * only when it is set.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  IgnoreResourceCalendarReader : TaskPropertyReader
  {
    override public void
    Read(net.sf.mpxj.Task aMPXJTask,
         pelnotec.Task aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      TaskIgnoreResourceCalendar
      result = null;

      bool
      value = aMPXJTask.getIgnoreResourceCalendar();
      // False leaves the property null, so a wrapper, when present, holds true.
      if(value)
      {
        result = new TaskIgnoreResourceCalendar(value);
      }

      aTask.IgnoreResourceCalendar = result;
    }
  }
}
