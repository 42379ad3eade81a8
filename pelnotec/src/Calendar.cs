/*
 * Holds a calendar's name and unique ID as a plain mutable record; the parameterless constructor
 * leaves both at their defaults until the properties are set.
 */
namespace pelnotec
{
  public class Calendar
  {
    private CalendarName _Name;
    public CalendarName Name
    {
      get
      {
        return _Name;
      }
      set
      {
        _Name = value;
      }
    }

    private CalendarUniqueID _UniqueID;
    public CalendarUniqueID UniqueID
    {
      get
      {
        return _UniqueID;
      }
      set
      {
        _UniqueID = value;
      }
    }

    public Calendar()
    {
    }
  }
}
