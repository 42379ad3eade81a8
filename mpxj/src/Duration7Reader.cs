/*
 * Copies a task's Duration7 from MPXJ, turning amount and unit into a time value via a
 * TimeValueFactory held by this reader. Missing or zero durations store null.
 */
namespace mpxj
{
 class Duration7Reader : TaskPropertyReader
 {
  /// <summary>
  /// One factory per reader, made in the constructor.
  /// </summary>
  private TimeValueFactory _Factory;

  public Duration7Reader() : base()
  {
   _Factory = new TimeValueFactory();
  }

  /// <summary>
  /// Read Duration7 attribute.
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
   pelnotec.TaskDuration7 t_result = null;
   net.sf.mpxj.Duration t_duration = aMPXJTask.getDuration7();

   if(t_duration != null)
   {
    net.sf.mpxj.TimeUnit t_timeUnit = t_duration.getUnits();
    double t_duration_d = t_duration.getDuration();

    // Only a non-zero amount builds a value; 0 days and no duration both give null, while 5 goes
    // to the factory with its unit.
    if(t_duration_d != 0)
    {
     t_result = new pelnotec.TaskDuration7(_Factory.Make(t_duration_d, t_timeUnit));
    }
   }

   aTask.Duration7= t_result;
  }
 }
}
