/*
 * Reads a task's baseline 2 duration from MPXJ and stores it as a TaskBaseline2Duration, built by
 * this reader's TimeValueFactory from the amount and its TimeUnit.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Baseline2DurationReader : TaskPropertyReader
  {
    TimeValueFactory
    _Factory;

    #region Construction

    public
    Baseline2DurationReader()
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
      TaskBaseline2Duration
      result = null;

      Duration
      work = aMPXJTask.getBaselineDuration(2);

      if(work != null)
      {
        TimeUnit
        unit = work.getUnits();

        double
        duration = work.getDuration();

        // Zero length counts as unset: a 0-day baseline gives null, while 3 days becomes
        // TaskBaseline2Duration(Make(3, days)).
        if(duration != 0)
        {
          result =
          new TaskBaseline2Duration(_Factory.Make(duration, unit));
        }
      }

      // Assigned on every call, so a missing baseline clears the task's property.
      aTask.Baseline2Duration = result;
    }
  }
}
