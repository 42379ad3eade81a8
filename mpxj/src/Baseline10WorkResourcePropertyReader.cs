/*
 * Copies a resource's baseline 10 work from MPXJ onto Baseline10Work, passing the duration's
 * amount and unit to a TimeValueFactory built once per reader. A missing or zero duration leaves
 * the property null.
 */
namespace mpxj
{
 class Baseline10WorkResourcePropertyReader : ResourcePropertyReader
 {
  /// <summary>
  /// Created in the constructor and reused by every Read call on this reader instance.
  /// </summary>
  private TimeValueFactory _Factory;

  public Baseline10WorkResourcePropertyReader() : base()
  {
   _Factory = new TimeValueFactory();
  }

  /// <summary>
  /// Read Baseline10Work attribute.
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
   pelnotec.ResourceBaseline10Work t_result = null;
   net.sf.mpxj.Duration t_duration = aMPXJResource.getBaselineWork(10);

   if(t_duration != null)
   {
    net.sf.mpxj.TimeUnit t_timeUnit = t_duration.getUnits();
    double t_duration_d = t_duration.getDuration();

    // Zero gives null whatever the unit, so zero work and no work look alike; an amount of 8 goes
    // to the factory together with its unit.
    if(t_duration_d != 0)
    {
     t_result = new pelnotec.ResourceBaseline10Work(_Factory.Make(t_duration_d, t_timeUnit));
    }
   }

   // Assigned on every call, so a null result also overwrites any value set before.
   aResource.Baseline10Work = t_result;
  }
 }
}
