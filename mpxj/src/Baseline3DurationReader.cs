/*
 * Maps a task's baseline 3 duration from MPXJ onto Baseline3Duration, handing its amount and unit
 * to a TimeValueFactory owned by this reader. Null or zero durations store null.
 */
namespace mpxj
{
 class Baseline3DurationReader : TaskPropertyReader
 {
  /// <summary>
  /// Built once in the constructor and shared by every Read call.
  /// </summary>
  private TimeValueFactory _Factory;

  public Baseline3DurationReader() : base()
  {
   _Factory = new TimeValueFactory();
  }

  /// <summary>
  /// Read Baseline3Duration attribute.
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
   pelnotec.TaskBaseline3Duration t_result = null;
   net.sf.mpxj.Duration t_duration = aMPXJTask.getBaselineDuration(3);

   if(t_duration != null)
   {
    net.sf.mpxj.TimeUnit t_timeUnit = t_duration.getUnits();
    double t_duration_d = t_duration.getDuration();

    // The unit is fetched first but used only here, so 0 days and a missing duration both leave
    // the property null; 2.5 goes to the factory with its unit.
    if(t_duration_d != 0)
    {
     t_result = new pelnotec.TaskBaseline3Duration(_Factory.Make(t_duration_d, t_timeUnit));
    }
   }

   aTask.Baseline3Duration = t_result;
  }
 }
}
