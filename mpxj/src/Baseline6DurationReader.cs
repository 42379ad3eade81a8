/*
 * Maps a task's baseline 6 duration from MPXJ onto Baseline6Duration, passing amount and unit to a
 * TimeValueFactory kept by this reader. A null or zero duration becomes null on the task.
 */
namespace mpxj
{
 class Baseline6DurationReader : TaskPropertyReader
 {
  /// <summary>
  /// Created once in the constructor and used by every Read call.
  /// </summary>
  private TimeValueFactory _Factory;

  public Baseline6DurationReader() : base()
  {
   _Factory = new TimeValueFactory();
  }

  /// <summary>
  /// Read Baseline6Duration attribute.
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
   pelnotec.TaskBaseline6Duration t_result = null;
   net.sf.mpxj.Duration t_duration = aMPXJTask.getBaselineDuration(6);

   if(t_duration != null)
   {
    net.sf.mpxj.TimeUnit t_timeUnit = t_duration.getUnits();
    double t_duration_d = t_duration.getDuration();

    // Zero duration is treated as no duration, whatever its unit; 3 with its unit is turned into a
    // time value by the factory.
    if(t_duration_d != 0)
    {
     t_result = new pelnotec.TaskBaseline6Duration(_Factory.Make(t_duration_d, t_timeUnit));
    }
   }

   aTask.Baseline6Duration = t_result;
  }
 }
}
