/*
 * Copies an MPXJ task's baseline work onto the pelnotec task, converting the work amount and its
 * time unit with a reusable TimeValueFactory.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class BaselineWorkReader : TaskPropertyReader
  {
    private TimeValueFactory _Factory;

    public BaselineWorkReader()
    {
      _Factory = new TimeValueFactory();
    }

    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskBaselineWork baselineWork = null;

      net.sf.mpxj.Duration baselineWork_MPXJ = aMPXJTask.getBaselineWork();

      if (baselineWork_MPXJ != null)
      {
        net.sf.mpxj.TimeUnit units = baselineWork_MPXJ.getUnits();
        double duration = baselineWork_MPXJ.getDuration();

        // Only non-zero work is wrapped; a null or zero source leaves BaselineWork null,
        // overwriting any earlier value.
        if (duration != 0)
          baselineWork = new pelnotec.TaskBaselineWork(_Factory.Make(duration, units));
      }

      aTask.BaselineWork = baselineWork;
    }
  }
}
