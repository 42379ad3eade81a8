/*
 * Copies a resource's Duration9 from MPXJ, passing amount and unit to a TimeValueFactory created
 * with the reader. A null or zero duration leaves Duration9 null.
 */
namespace mpxj
{
 class Duration9ResourcePropertyReader : ResourcePropertyReader
 {
  /// <summary>
  /// Built once in the constructor and shared by all Read calls.
  /// </summary>
  private TimeValueFactory _Factory;

  public Duration9ResourcePropertyReader() : base()
  {
   _Factory = new TimeValueFactory();
  }

  /// <summary>
  /// Read Duration9 attribute.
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
   pelnotec.ResourceDuration9 t_result = null;
   net.sf.mpxj.Duration t_duration = aMPXJResource.getDuration9();

   if(t_duration != null)
   {
    net.sf.mpxj.TimeUnit t_timeUnit = t_duration.getUnits();
    double t_duration_d = t_duration.getDuration();

    // Zero yields null regardless of unit; 12 is handed to the factory along with its unit.
    if(t_duration_d != 0)
    {
     t_result = new pelnotec.ResourceDuration9(_Factory.Make(t_duration_d, t_timeUnit));
    }
   }

   // Assigned on every call, so a null result clears an earlier value.
   aResource.Duration9 = t_result;
  }
 }
}
