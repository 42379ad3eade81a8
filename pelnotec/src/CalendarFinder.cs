/*
 * Indexes calendars two ways, by the integer inside their unique ID and by the string inside their
 * name, so either key reaches the same object; Add fills both maps and each Find reads one.
 */
using System.Collections.Generic;

namespace pelnotec
{
  public class CalendarFinder
  {
      private Dictionary<int, Calendar> _CalendarByUniqueID;
      private Dictionary<string, Calendar> _CalendarByName;

      public CalendarFinder()
      {
        _CalendarByUniqueID = new Dictionary<int, Calendar>();
        _CalendarByName     = new Dictionary<string, Calendar>();
      } 
      /// <summary>
      /// Dictionary.Add throws on a repeated key, so if the ID is new but the name repeats, the ID
      /// entry is already stored when the exception is thrown.
      /// </summary>
      public void Add(Calendar aCalendar)
      {
        _CalendarByUniqueID.Add(aCalendar.UniqueID.Value, aCalendar);
        _CalendarByName.Add(aCalendar.Name.Value, aCalendar);
      }
    
      /// <summary>
      /// TryGetValue leaves calendar null when the key is absent, so callers get null rather than
      /// an exception.
      /// </summary>
      public Calendar Find(CalendarUniqueID aUniqueID)
      {
        Calendar calendar = null;
        _CalendarByUniqueID.TryGetValue(aUniqueID.Value, out calendar);
        return calendar;
      }

      public Calendar Find(CalendarName aName)
      {
        Calendar calendar = null;
        _CalendarByName.TryGetValue(aName.Value, out calendar);
        return calendar;
      }
  }
}
