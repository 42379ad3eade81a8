/*
 * Maps the integer value of an MPXJ TimeUnit to the pelnotec TimeValue subclass for that unit,
 * holding the given amount. Every duration, work and rate reader here goes through it, and an
 * unknown unit raises an exception.
 */
using System;

using pelnotec;

using mpxj.helper;

namespace mpxj
{
    class TimeValueFactory
    {
        public TimeValue Make(
            double aDouble,
            net.sf.mpxj.TimeUnit aTimeUnit)
        {
            // Codes 0 to 6 give the plain units and codes 7 to 13 the elapsed ones. For example,
            // code 1 with 8.0 yields Hour(8.0) and code 8 with 8.0 yields ElapsedHour(8.0).
            switch (aTimeUnit.getValue())
            {
                case 0: return new Minute(aDouble);
                case 1: return new Hour(aDouble);
                case 2: return new Day(aDouble);
                case 3: return new Week(aDouble);
                case 4: return new Month(aDouble);
                case 5: return new Percent(aDouble);
                case 6: return new Year(aDouble);
                case 7: return new ElapsedMinute(aDouble);
                case 8: return new ElapsedHour(aDouble);
                case 9: return new ElapsedDay(aDouble);
                case 10: return new ElapsedWeek(aDouble);
                case 11: return new ElapsedMonth(aDouble);
                case 12: return new ElapsedYear(aDouble);
                case 13: return new ElapsedPercent(aDouble);
                // Any value outside 0 to 13 throws, naming the unit in the message, so an unmapped
                // unit stops the read rather than being converted.
                default:
                    {
                        string s = String.Format(
                            "Unknown MPXJ TimeUnit {0}",
                            aTimeUnit.ToString());

                        string message = new ExceptionMessage(GetType().Name, "Make", s).Value;
                        throw new System.Exception(message);
                    }
            }
        }
    }

}
