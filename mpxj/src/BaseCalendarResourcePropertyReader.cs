/*
 * Links a resource to its base calendar by looking up the MPXJ base calendar name in the
 * FinderBag's calendar finder and wrapping the match in a ResourceCalendar.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  BaseCalendarResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceCalendar
      result = null;

      string
      value = aMPXJResource.getBaseCalendar();
      // Null and empty names leave BaseCalendar null; any other name is wrapped with whatever Find
      // returns.
      if(value != null && value != string.Empty)
      {
        CalendarName
        aCalendarName = new CalendarName(value);

        result =
        new ResourceCalendar(aFinderBag.CalendarFinder.Find(aCalendarName));
      }

      aResource.BaseCalendar = result;
    }
  }
}
