/*
 * Maps a task's baseline 4 work, an MPXJ Duration, to a TaskBaseline4Work by passing amount and
 * unit to a TimeValueFactory held for the reader's lifetime.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Baseline4WorkReader : TaskPropertyReader
  {
    TimeValueFactory
    _Factory;

    #region Construction

    public
    Baseline4WorkReader()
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
      TaskBaseline4Work
      result = null;

      Duration
      work = aMPXJTask.getBaselineWork(4);

      if(work != null)
      {
        TimeUnit
        unit = work.getUnits();

        double
        duration = work.getDuration();

        // Null or zero work yields null; e.g. 16 hours becomes TaskBaseline4Work(Make(16, hours)).
        if(duration != 0)
        {
          result =
          new TaskBaseline4Work(_Factory.Make(duration, unit));
        }
      }

      // Written on every call, so a missing value clears the task's property.
      aTask.Baseline4Work = result;
    }
  }
}
