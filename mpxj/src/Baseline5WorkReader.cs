/*
 * Maps a task's baseline 5 work from MPXJ onto Baseline5Work, converting amount and unit through a
 * TimeValueFactory created with the reader. Absent or zero work is stored as null.
 */
namespace mpxj
{
 class Baseline5WorkReader : TaskPropertyReader
 {
  /// <summary>
  /// One factory per reader, made in the constructor and reused on each Read.
  /// </summary>
  private TimeValueFactory _Factory;

  public Baseline5WorkReader() : base()
  {
   _Factory = new TimeValueFactory();
  }

  /// <summary>
  /// Read Baseline5Work attribute.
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
   pelnotec.TaskBaseline5Work t_result = null;
   net.sf.mpxj.Duration t_duration = aMPXJTask.getBaselineWork(5);

   if(t_duration != null)
   {
    net.sf.mpxj.TimeUnit t_timeUnit = t_duration.getUnits();
    double t_duration_d = t_duration.getDuration();

    // Zero work yields null whatever its unit; an amount such as 16 is passed on with its unit
    // unchanged.
    if(t_duration_d != 0)
    {
     t_result = new pelnotec.TaskBaseline5Work(_Factory.Make(t_duration_d, t_timeUnit));
    }
   }

   aTask.Baseline5Work = t_result;
  }
 }
}
