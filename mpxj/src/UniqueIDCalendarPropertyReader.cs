/*
 * Copies an MPXJ calendar's unique ID onto the pelnotec calendar as CalendarUniqueID. Zero is kept
 * as a valid ID, and only a missing ID stores null.
 */
namespace mpxj
{
    internal class UniqueIDCalendarPropertyReader : CalendarPropertyReader
    {
        public override void Read(net.sf.mpxj.ProjectCalendar aMPXJCalendar, pelnotec.Calendar aCalendar)
        {
            pelnotec.CalendarUniqueID value = null;

            java.lang.Integer mpxjCalendarUniqueID = aMPXJCalendar.getUniqueID();
            if (mpxjCalendarUniqueID != null)
                value = new pelnotec.CalendarUniqueID(((java.lang.Number)mpxjCalendarUniqueID).intValue());

            aCalendar.UniqueID = value;
        }
    }
}
