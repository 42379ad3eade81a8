/*
 * Turns each base calendar of an MPXJ project file into a new pelnotec calendar and returns them
 * as one set. Each calendar gets its fields from a fixed group of property readers, which the
 * constructor builds once and Read runs on every calendar.
 */
using net.sf.mpxj;
using pelnotec;

namespace mpxj
{
  class CalendarReader
  {
    public CalendarReader()
    {
      // The readers are created once here and reused for each calendar, so any state they hold
      // spans the whole Read call.
      this._PropertyReaders = new Set<CalendarPropertyReader>();
      this._PropertyReaders.Add(new NameCalendarPropertyReader());
      this._PropertyReaders.Add(new UniqueIDCalendarPropertyReader());
    }

    public pelnotec.Set<pelnotec.Calendar> Read(ProjectFile aMPXJProjectFile, pelnotec.Project aProject)
    {
      var calendarList = new Set<pelnotec.Calendar>();
      var list = aMPXJProjectFile.getBaseCalendars();
      int mpxjCalendarCount = list.size();
      for (int i = 0; i < mpxjCalendarCount; i++)
      {
        // get returns an untyped element, so the cast fails for an entry that is not a
        // ProjectCalendar; an empty list gives an empty set.
        var mpxjCalendar = (ProjectCalendar)list.get(i);
        var calendar = new pelnotec.Calendar();

        foreach (CalendarPropertyReader reader in this._PropertyReaders)
        {
          reader.Read(mpxjCalendar, calendar);
        }

        calendarList.Add(calendar);
      }

      return calendarList;
    }

    
    private Set<CalendarPropertyReader> _PropertyReaders;
  }
}
