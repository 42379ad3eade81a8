/*
 * Copies a resource's Duration2 from MPXJ, converting amount and unit through a TimeValueFactory
 * owned by the reader. A null or zero duration leaves Duration2 null.
 */
namespace mpxj
{
 class Duration2ResourcePropertyReader : ResourcePropertyReader
 {
  /// <summary>
  /// Created in the constructor and reused on every Read call.
  /// </summary>
  private TimeValueFactory _Factory;

  public Duration2ResourcePropertyReader() : base()
  {
   _Factory = new TimeValueFactory();
  }

  /// <summary>
  /// Read Duration2 attribute.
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
   pelnotec.ResourceDuration2 t_result = null;
   net.sf.mpxj.Duration t_duration = aMPXJResource.getDuration2();

   if(t_duration != null)
   {
    net.sf.mpxj.TimeUnit t_timeUnit = t_duration.getUnits();
    double t_duration_d = t_duration.getDuration();

    // Zero of any unit is treated as no duration; an amount of 1.5 is passed with its unit to
    // build the time value.
    if(t_duration_d != 0)
    {
     t_result = new pelnotec.ResourceDuration2(_Factory.Make(t_duration_d, t_timeUnit));
    }
   }

   // Assigned even when null, so any earlier Duration2 is replaced.
   aResource.Duration2 = t_result;
  }
 }
}
