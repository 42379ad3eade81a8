/*
 * Copies the unnumbered baseline duration of an MPXJ task onto the pelnotec task, building the
 * time value from its amount and unit with a TimeValueFactory kept for the reader's lifetime.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class BaselineDurationReader : TaskPropertyReader
  {
    private TimeValueFactory _Factory;

    public BaselineDurationReader()
    {
      _Factory = new TimeValueFactory();
    }

    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskBaselineDuration baselineDuration = null;

      net.sf.mpxj.Duration baselineDuration_MPXJ = aMPXJTask.getBaselineDuration();

      if (baselineDuration_MPXJ != null)
      {
        net.sf.mpxj.TimeUnit units = baselineDuration_MPXJ.getUnits();
        double duration = baselineDuration_MPXJ.getDuration();

        // Zero counts as absent: for example 0 days yields null rather than a zero-length value.
        if (duration != 0)
          baselineDuration = new pelnotec.TaskBaselineDuration(_Factory.Make(duration, units));
      }

      aTask.BaselineDuration = baselineDuration;
    }
  }
}
