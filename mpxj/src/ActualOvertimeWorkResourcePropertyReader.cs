/*
 * Converts a resource's actual overtime work from an MPXJ Duration into a
 * ResourceActualOvertimeWork, passing the amount and its TimeUnit to a TimeValueFactory created
 * once per reader.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  ActualOvertimeWorkResourcePropertyReader : ResourcePropertyReader
  {
    TimeValueFactory
    _Factory;

    #region Construction

    public
    ActualOvertimeWorkResourcePropertyReader()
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
      ResourceActualOvertimeWork
      result = null;

      Duration
      work = aMPXJResource.getActualOvertimeWork();

      if(work != null)
      {
        TimeUnit
        unit = work.getUnits();

        double
        duration = work.getDuration();

        // A zero amount counts as unset and leaves the property null; e.g. 2.5 hours becomes
        // Make(2.5, hours).
        if(duration != 0)
        {
          result =
          new ResourceActualOvertimeWork(_Factory.Make(duration, unit));
        }
      }

      // Assigned on every call, so a null result replaces any value already on the resource.
      aResource.ActualOvertimeWork = result;
    }
  }
}
