/*
 * Maps a task's baseline 3 work, an MPXJ Duration, to a TaskBaseline3Work by passing amount and
 * unit to a TimeValueFactory held for the reader's lifetime.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Baseline3WorkReader : TaskPropertyReader
  {
    TimeValueFactory
    _Factory;

    #region Construction

    public
    Baseline3WorkReader()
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
      TaskBaseline3Work
      result = null;

      Duration
      work = aMPXJTask.getBaselineWork(3);

      if(work != null)
      {
        TimeUnit
        unit = work.getUnits();

        double
        duration = work.getDuration();

        // Null or zero work yields null; e.g. 40 hours becomes TaskBaseline3Work(Make(40, hours)).
        if(duration != 0)
        {
          result =
          new TaskBaseline3Work(_Factory.Make(duration, unit));
        }
      }

      // Written on every call, so a missing value clears the task's property.
      aTask.Baseline3Work = result;
    }
  }
}
