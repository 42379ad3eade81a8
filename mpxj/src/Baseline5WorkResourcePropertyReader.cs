/*
 * Copies a resource's baseline 5 work from MPXJ onto Baseline5Work, turning the duration's amount
 * and unit into a time value through a TimeValueFactory held by the reader. A missing or zero
 * duration leaves null.
 */
namespace mpxj
{
 class Baseline5WorkResourcePropertyReader : ResourcePropertyReader
 {
  /// <summary>
  /// Set in the constructor, so Read can use it without a null check.
  /// </summary>
  private TimeValueFactory _Factory;

  public Baseline5WorkResourcePropertyReader() : base()
  {
   _Factory = new TimeValueFactory();
  }

  /// <summary>
  /// Read Baseline5Work attribute.
  /// </summary>
  /// <param name="aMPXJResource"></param>
  /// <param name="aResource"></param>
  /// <param name="aMPXJProjectFile"></param>
  /// <param name="aProject"></param>
  /// <param name="aFinderBag"></param>
  public override void Read(net.sf.mpxj.Resource aMPXJResource,
                            pelnotec.Resource aResource,
                            net.sf.mpxj.ProjectFile aMPXJProjectFile,
                            pelnotec.Project aProject,
                            pelnotec.FinderBag aFinderBag)
  {
   pelnotec.ResourceBaseline5Work t_result = null;
   net.sf.mpxj.Duration t_duration = aMPXJResource.getBaselineWork(5);

   if(t_duration != null)
   {
    net.sf.mpxj.TimeUnit t_timeUnit = t_duration.getUnits();
    double t_duration_d = t_duration.getDuration();

    // Only a non-zero amount builds a value: 0 of any unit gives null, while 40 is handed to the
    // factory along with its unit.
    if(t_duration_d != 0)
    {
     t_result = new pelnotec.ResourceBaseline5Work(_Factory.Make(t_duration_d, t_timeUnit));
    }
   }

   aResource.Baseline5Work = t_result;
  }
 }
}
