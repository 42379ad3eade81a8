/*
 * Copies the first numbered baseline duration of an MPXJ task onto the pelnotec task, turning its
 * amount and time unit into a time value through a TimeValueFactory created once per reader.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class Baseline1DurationReader : TaskPropertyReader
  {
    private TimeValueFactory _Factory;

    public Baseline1DurationReader()
    {
      _Factory = new TimeValueFactory();
    }

    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskBaseline1Duration baseline1Duration = null;

      net.sf.mpxj.Duration baseline1Duration_MPXJ = aMPXJTask.getBaselineDuration(1);

      if (baseline1Duration_MPXJ != null)
      {
        net.sf.mpxj.TimeUnit units = baseline1Duration_MPXJ.getUnits();
        double duration = baseline1Duration_MPXJ.getDuration();

        // A zero duration is treated like a missing one, so the property stays null.
        if (duration != 0)
          baseline1Duration = new pelnotec.TaskBaseline1Duration(_Factory.Make(duration, units));
      }

      aTask.Baseline1Duration = baseline1Duration;
    }
  }
}
