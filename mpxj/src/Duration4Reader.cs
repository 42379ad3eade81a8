/*
 * Converts a task's Duration4 field from an MPXJ Duration into a TaskDuration4, passing amount and
 * TimeUnit to a TimeValueFactory created with the reader.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Duration4Reader : TaskPropertyReader
  {
    TimeValueFactory
    _Factory;

    #region Construction

    public
    Duration4Reader()
    {
      _Factory = new TimeValueFactory();
    }

    #endregion

    override public void
    Read(net.sf.mpxj.Task aMPXJTask,
         pelnotec.Task aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      TaskDuration4
      result = null;

      Duration
      work = aMPXJTask.getDuration4();

      if(work != null)
      {
        TimeUnit
        unit = work.getUnits();

        double
        duration = work.getDuration();

        // Zero length counts as unset and leaves null; e.g. 2 weeks becomes TaskDuration4(Make(2,
        // weeks)).
        if(duration != 0)
        {
          result =
          new TaskDuration4(_Factory.Make(duration, unit));
        }
      }

      // Assigned on every call, so a missing value clears the task's property.
      aTask.Duration4 = result;
    }
  }
}
