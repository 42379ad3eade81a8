/*
 * Converts the MPXJ task's start slack, a number with a time unit, into a pelnotec TaskStartSlack
 * through TimeValueFactory. It stores null when the slack is absent or zero.
 */
using net.sf.mpxj;

namespace mpxj
{
  class StartSlackReader : TaskPropertyReader
  {
    public StartSlackReader()
    {
      this._Factory = new TimeValueFactory();
    }

    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask,
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskStartSlack result = null;
      net.sf.mpxj.Duration mpxjDuration = aMPXJTask.getStartSlack();
      if (mpxjDuration != null)
      {
        net.sf.mpxj.TimeUnit mpxjTimeUnit = mpxjDuration.getUnits();
        double mpxjValue = mpxjDuration.getDuration();
        // Zero in any unit, such as 0 days, gives null; 2.0 days is passed on as Make(2.0, days).
        if (mpxjValue != 0)
        {
          result = new pelnotec.TaskStartSlack(this._Factory.Make(mpxjValue, mpxjTimeUnit));
        }
      }
      aTask.StartSlack = result;
    }


    private TimeValueFactory _Factory;
  }
}
