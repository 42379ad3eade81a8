/*
 * Maps a resource's baseline 4 work, an MPXJ Duration, to a ResourceBaseline4Work by passing
 * amount and TimeUnit to a TimeValueFactory created with the reader.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Baseline4WorkResourcePropertyReader : ResourcePropertyReader
  {
    TimeValueFactory
    _Factory;

    #region Construction

    public
    Baseline4WorkResourcePropertyReader()
    {
      _Factory = new TimeValueFactory();
    }

    #endregion

    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceBaseline4Work
      result = null;

      Duration
      work = aMPXJResource.getBaselineWork(4);

      if(work != null)
      {
        TimeUnit
        unit = work.getUnits();

        double
        duration = work.getDuration();

        // Zero work is treated like no work and leaves the property null; e.g. 80 hours becomes
        // ResourceBaseline4Work(Make(80, hours)).
        if(duration != 0)
        {
          result =
          new ResourceBaseline4Work(_Factory.Make(duration, unit));
        }
      }

      // Assigned on every call, so a null result replaces any earlier value.
      aResource.Baseline4Work = result;
    }
  }
}
