/*
 * Base for readers that copy one MPXJ calendar property onto a pelnotec calendar.
 */
using pelnotec;

using net.sf.mpxj;

namespace mpxj
{
    abstract class CalendarPropertyReader
    {
        public abstract void Read(net.sf.mpxj.ProjectCalendar aMPXJCalendar, pelnotec.Calendar aCalendar);
    }
}
