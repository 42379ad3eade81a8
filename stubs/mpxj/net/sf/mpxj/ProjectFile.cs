// Stand-in for net.sf.mpxj.ProjectFile: one schedule as MPPReader read it from a Microsoft Project
// XML document, with its header, calendars, tasks, resources and assignments.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using java.util;

namespace net.sf.mpxj
{
    public class ProjectFile : java.lang.Object
    {
        internal XNamespace Ns = XNamespace.None;
        internal double MinutesPerDay = 480;
        internal double MinutesPerWeek = 2400;
        internal double DaysPerMonth = 20;
        internal TimeUnit DefaultDurationUnits = TimeUnit.DAYS;
        internal TimeUnit WorkUnits = TimeUnit.HOURS;

        internal readonly ArrayList Tasks = new ArrayList();
        internal readonly ArrayList Resources = new ArrayList();
        internal readonly ArrayList Assignments = new ArrayList();
        internal readonly ArrayList Calendars = new ArrayList();
        internal readonly ArrayList Filters = new ArrayList();
        internal readonly Dictionary<int, Task> TasksByUniqueID = new Dictionary<int, Task>();
        internal readonly Dictionary<int, Resource> ResourcesByUniqueID = new Dictionary<int, Resource>();
        internal readonly Dictionary<int, ProjectCalendar> CalendarsByUniqueID = new Dictionary<int, ProjectCalendar>();
        internal ProjectHeader Header;
        internal ProjectCalendar DefaultCalendar;

        internal ProjectFile()
        {
        }

        /// <summary>Every task in file order, the project summary task (unique ID 0) first when the file has one.</summary>
        public List getAllTasks()
        {
            return Tasks;
        }

        public List getAllResources()
        {
            return Resources;
        }

        public List getAllResourceAssignments()
        {
            return Assignments;
        }

        /// <summary>The task filters the file defines; a Microsoft Project XML document stores none.</summary>
        public List getAllTaskFilters()
        {
            return Filters;
        }

        public List getBaseCalendars()
        {
            ArrayList result = new ArrayList();
            foreach (ProjectCalendar calendar in Calendars)
            {
                if (calendar.IsBaseCalendar)
                {
                    result.add(calendar);
                }
            }
            return result;
        }

        public ProjectHeader getProjectHeader()
        {
            return Header;
        }

        /// <summary>The shared resource pool file; a Microsoft Project XML document names none.</summary>
        public SubProject getResourceSubProject()
        {
            return null;
        }

        public Task getTaskByUniqueID(java.lang.Integer id)
        {
            Task task;
            if (id != null && TasksByUniqueID.TryGetValue(id.intValue(), out task))
            {
                return task;
            }
            return null;
        }

        // Unit conversion, with the project's minutes per day and week and days per month.

        internal double MinutesPer(TimeUnit units)
        {
            switch (units.getValue())
            {
                case 0: return 1;
                case 1: return 60;
                case 2: return MinutesPerDay;
                case 3: return MinutesPerWeek;
                case 4: return MinutesPerDay * DaysPerMonth;
                case 6: return MinutesPerDay * DaysPerMonth * 12;
                case 7: return 1;
                case 8: return 60;
                case 9: return 1440;
                case 10: return 1440 * 7;
                case 11: return 1440 * 30;
                case 12: return 1440 * 365;
                default: return 1;
            }
        }

        internal Duration FromMinutes(double minutes, TimeUnit units)
        {
            return new Duration(minutes / MinutesPer(units), units);
        }

        internal double ToMinutes(Duration duration)
        {
            return duration.getDuration() * MinutesPer(duration.getUnits());
        }

        private static readonly Regex IsoDuration = new Regex(
            @"^(-)?P(?:(\d+(?:\.\d+)?)Y)?(?:(\d+(?:\.\d+)?)M)?(?:(\d+(?:\.\d+)?)D)?(?:T(?:(\d+(?:\.\d+)?)H)?(?:(\d+(?:\.\d+)?)M)?(?:(\d+(?:\.\d+)?)S)?)?$");

        /// <summary>
        /// Minutes of an ISO 8601 duration (PT40H0M0S); days, months and years count as working
        /// days of the project. Null when the text is missing or not a duration.
        /// </summary>
        internal double? ParseIsoMinutes(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            Match match = IsoDuration.Match(text.Trim());
            if (!match.Success)
            {
                return null;
            }
            Func<int, double> part = i => match.Groups[i].Success ? double.Parse(match.Groups[i].Value, CultureInfo.InvariantCulture) : 0;
            double minutes = part(2) * MinutesPerDay * DaysPerMonth * 12
                + part(3) * MinutesPerDay * DaysPerMonth
                + part(4) * MinutesPerDay
                + part(5) * 60
                + part(6)
                + part(7) / 60;
            return match.Groups[1].Success ? -minutes : minutes;
        }
    }
}
