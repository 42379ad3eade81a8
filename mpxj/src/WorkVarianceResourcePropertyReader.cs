/*
 * Converts a resource's work variance from an MPXJ Duration into a ResourceWorkVariance, passing
 * amount and TimeUnit to a TimeValueFactory created with the reader.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  WorkVarianceResourcePropertyReader : ResourcePropertyReader
  {
    TimeValueFactory
    _Factory;

    #region Construction

    public
    WorkVarianceResourcePropertyReader()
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
      ResourceWorkVariance
      result = null;

      Duration
      work = aMPXJResource.getWorkVariance();

      if(work != null)
      {
        TimeUnit
        unit = work.getUnits();

        double
        duration = work.getDuration();

        // Only exactly zero is dropped, so a negative variance such as -4 hours is kept as
        // Make(-4, hours).
        if(duration != 0)
        {
          result =
          new ResourceWorkVariance(_Factory.Make(duration, unit));
        }
      }

      // Assigned on every call, so a null result replaces any earlier value on the resource.
      aResource.WorkVariance = result;
    }
  }
}
