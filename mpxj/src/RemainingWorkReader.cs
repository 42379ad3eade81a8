/*
 * Copies a task's remaining work from MPXJ, handing amount and unit to a TimeValueFactory owned by
 * the reader. A null or zero duration leaves RemainingWork null.
 */
namespace mpxj
{
 class RemainingWorkReader : TaskPropertyReader
 {
  /// <summary>
  /// Made once in the constructor and reused on each Read.
  /// </summary>
  private TimeValueFactory _Factory;

  public RemainingWorkReader() : base()
  {
   _Factory = new TimeValueFactory();
  }

  /// <summary>
  /// Read RemainingWork attribute.
  /// </summary>
  /// <param name="aMPXJTask"></param>
  /// <param name="aTask"></param>
  /// <param name="aMPXJProjectFile"></param>
  /// <param name="aProject"></param>
  /// <param name="aFinderBag"></param>
  public override void Read(net.sf.mpxj.Task aMPXJTask,
                            pelnotec.Task aTask,
                            net.sf.mpxj.ProjectFile aMPXJProjectFile,
                            pelnotec.Project aProject,
                            pelnotec.FinderBag aFinderBag)
  {
   pelnotec.TaskRemainingWork t_result = null;
   net.sf.mpxj.Duration t_duration = aMPXJTask.getRemainingWork();

   if(t_duration != null)
   {
    net.sf.mpxj.TimeUnit t_timeUnit = t_duration.getUnits();
    double t_duration_d = t_duration.getDuration();

    // Zero of any unit yields null, so finished work and missing work look alike; 6 goes to the
    // factory with its unit.
    if(t_duration_d != 0)
    {
     t_result = new pelnotec.TaskRemainingWork(_Factory.Make(t_duration_d, t_timeUnit));
    }
   }

   // Assigned on every call, so null overwrites an earlier value.
   aTask.RemainingWork = t_result;
  }
 }
}
