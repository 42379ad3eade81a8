/*
 * Copies a calendar's name from MPXJ onto the target calendar, storing null for a missing or empty
 * name.
 */
using System;

namespace mpxj
{
 class NameCalendarPropertyReader : CalendarPropertyReader
 {
   public override void Read(net.sf.mpxj.ProjectCalendar aMPXJCalendar,
                             pelnotec.Calendar aCalendar)
   {
    pelnotec.CalendarName t_name = null;
    string t_s = aMPXJCalendar.getName();

    // Both an empty and a null name leave CalendarName null.
    if(t_s != String.Empty && t_s != null)
    {
     t_name = new pelnotec.CalendarName(t_s);
    }

    aCalendar.Name = t_name;
   }
 }
}
