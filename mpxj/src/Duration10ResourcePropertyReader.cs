/*
 * Converts a resource's Duration10 field from an MPXJ Duration into a ResourceDuration10, passing
 * amount and TimeUnit to a TimeValueFactory created with the reader.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Duration10ResourcePropertyReader : ResourcePropertyReader
  {
    TimeValueFactory
    _Factory;

    #region Construction

    public
    Duration10ResourcePropertyReader()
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
      ResourceDuration10
      result = null;

      Duration
      work = aMPXJResource.getDuration10();

      if(work != null)
      {
        TimeUnit
        unit = work.getUnits();

        double
        duration = work.getDuration();

        // Zero length counts as unset and leaves null; e.g. 5 days becomes
        // ResourceDuration10(Make(5, days)).
        if(duration != 0)
        {
          result =
          new ResourceDuration10(_Factory.Make(duration, unit));
        }
      }

      // Assigned on every call, so a missing value clears the resource's property.
      aResource.Duration10 = result;
    }
  }
}
