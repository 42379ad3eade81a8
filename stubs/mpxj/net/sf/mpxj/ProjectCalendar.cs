// Stand-in for net.sf.mpxj.ProjectCalendar: a named calendar with its working hours per weekday
// (taken from its base calendar where it defines none) and its exceptions.
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace net.sf.mpxj
{
    public class ProjectCalendar : FieldContainer
    {
        internal ProjectCalendar(ProjectFile file, XElement element) : base(file, element)
        {
        }

        public string getName()
        {
            return Text("Name");
        }

        public java.lang.Integer getUniqueID()
        {
            return Int("UID");
        }

        internal bool IsBaseCalendar
        {
            get { return Flag("IsBaseCalendar"); }
        }

        internal ProjectCalendar BaseCalendar
        {
            get
            {
                double? uid = ParseDouble(Text("BaseCalendarUID"));
                ProjectCalendar result;
                if (uid.HasValue && _file.CalendarsByUniqueID.TryGetValue((int)uid.Value, out result) && result != this)
                {
                    return result;
                }
                return null;
            }
        }

        private static IEnumerable<Tuple<TimeSpan, TimeSpan>> Times(ProjectCalendar calendar, XElement day)
        {
            XElement times = day.Element(calendar._file.Ns + "WorkingTimes");
            if (times == null)
            {
                yield break;
            }
            foreach (XElement time in times.Elements(calendar._file.Ns + "WorkingTime"))
            {
                TimeSpan from, to;
                if (TimeSpan.TryParse(calendar.Text(time, "FromTime"), out from) && TimeSpan.TryParse(calendar.Text(time, "ToTime"), out to))
                {
                    yield return Tuple.Create(from, to <= from ? TimeSpan.FromDays(1) : to);
                }
            }
        }

        /// <summary>The working periods of one date: an exception covering it, else its weekday, else the base calendar's.</summary>
        internal List<Tuple<TimeSpan, TimeSpan>> WorkingTimes(DateTime date)
        {
            XElement weekDays = _element.Element(_file.Ns + "WeekDays");
            if (weekDays != null)
            {
                foreach (XElement day in weekDays.Elements(_file.Ns + "WeekDay"))
                {
                    if (Text(day, "DayType") == "0" && Covers(day, date))
                    {
                        return Ranges(day);
                    }
                }
            }
            XElement exceptions = _element.Element(_file.Ns + "Exceptions");
            if (exceptions != null)
            {
                foreach (XElement exception in exceptions.Elements(_file.Ns + "Exception"))
                {
                    if (Covers(exception, date))
                    {
                        return Ranges(exception);
                    }
                }
            }
            if (weekDays != null)
            {
                string dayType = ((int)date.DayOfWeek + 1).ToString();
                foreach (XElement day in weekDays.Elements(_file.Ns + "WeekDay"))
                {
                    if (Text(day, "DayType") == dayType)
                    {
                        return Ranges(day);
                    }
                }
            }
            ProjectCalendar baseCalendar = BaseCalendar;
            return baseCalendar == null ? new List<Tuple<TimeSpan, TimeSpan>>() : baseCalendar.WorkingTimes(date);
        }

        private List<Tuple<TimeSpan, TimeSpan>> Ranges(XElement day)
        {
            List<Tuple<TimeSpan, TimeSpan>> result = new List<Tuple<TimeSpan, TimeSpan>>();
            if (ParseFlag(Text(day, "DayWorking")))
            {
                result.AddRange(Times(this, day));
            }
            return result;
        }

        private bool Covers(XElement day, DateTime date)
        {
            XElement period = day.Element(_file.Ns + "TimePeriod");
            if (period == null)
            {
                return false;
            }
            java.util.Date from = ParseDate(Text(period, "FromDate"));
            java.util.Date to = ParseDate(Text(period, "ToDate"));
            return from != null && to != null && date.Date >= from.Value.Date && date.Date <= to.Value.Date;
        }

        /// <summary>Working minutes from one time to another, negative when the second is earlier.</summary>
        internal double WorkingMinutes(DateTime from, DateTime to)
        {
            if (to < from)
            {
                return -WorkingMinutes(to, from);
            }
            double minutes = 0;
            for (DateTime day = from.Date; day <= to.Date; day = day.AddDays(1))
            {
                foreach (Tuple<TimeSpan, TimeSpan> range in WorkingTimes(day))
                {
                    DateTime start = day + range.Item1;
                    DateTime finish = day + range.Item2;
                    if (start < from)
                    {
                        start = from;
                    }
                    if (finish > to)
                    {
                        finish = to;
                    }
                    if (finish > start)
                    {
                        minutes += (finish - start).TotalMinutes;
                    }
                }
            }
            return minutes;
        }
    }
}
