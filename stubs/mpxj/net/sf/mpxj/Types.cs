// Stand-in for MPXJ's enumerated types (net.sf.mpxj.TimeUnit, RelationType, ConstraintType, TaskType,
// ResourceType, AccrueType, BookingType, WorkContour, EarnedValueMethod, Priority). Each holds the
// code the schedule file writes; callers read it through getValue().
using System.Collections.Generic;

namespace net.sf.mpxj
{
    /// <summary>Common part of the enumerated types: a code and a name.</summary>
    public abstract class MpxjEnum : java.lang.Object
    {
        private readonly int _value;
        private readonly string _name;

        protected MpxjEnum(int value, string name)
        {
            _value = value;
            _name = name;
        }

        public int getValue()
        {
            return _value;
        }

        public override string ToString()
        {
            return _name;
        }

        public string toString()
        {
            return _name;
        }

        /// <summary>The known instance with this code, or a new one that carries an unknown code.</summary>
        protected static T Find<T>(IEnumerable<T> known, int value, System.Func<int, T> make) where T : MpxjEnum
        {
            foreach (T item in known)
            {
                if (item._value == value)
                {
                    return item;
                }
            }
            return make(value);
        }
    }

    public sealed class TimeUnit : MpxjEnum
    {
        public static readonly TimeUnit MINUTES = new TimeUnit(0, "m");
        public static readonly TimeUnit HOURS = new TimeUnit(1, "h");
        public static readonly TimeUnit DAYS = new TimeUnit(2, "d");
        public static readonly TimeUnit WEEKS = new TimeUnit(3, "w");
        public static readonly TimeUnit MONTHS = new TimeUnit(4, "mo");
        public static readonly TimeUnit PERCENT = new TimeUnit(5, "%");
        public static readonly TimeUnit YEARS = new TimeUnit(6, "y");
        public static readonly TimeUnit ELAPSED_MINUTES = new TimeUnit(7, "em");
        public static readonly TimeUnit ELAPSED_HOURS = new TimeUnit(8, "eh");
        public static readonly TimeUnit ELAPSED_DAYS = new TimeUnit(9, "ed");
        public static readonly TimeUnit ELAPSED_WEEKS = new TimeUnit(10, "ew");
        public static readonly TimeUnit ELAPSED_MONTHS = new TimeUnit(11, "emo");
        public static readonly TimeUnit ELAPSED_YEARS = new TimeUnit(12, "ey");
        public static readonly TimeUnit ELAPSED_PERCENT = new TimeUnit(13, "e%");

        private static readonly TimeUnit[] All =
        {
            MINUTES, HOURS, DAYS, WEEKS, MONTHS, PERCENT, YEARS, ELAPSED_MINUTES, ELAPSED_HOURS,
            ELAPSED_DAYS, ELAPSED_WEEKS, ELAPSED_MONTHS, ELAPSED_YEARS, ELAPSED_PERCENT
        };

        private TimeUnit(int value, string name) : base(value, name)
        {
        }

        public static TimeUnit getInstance(int value)
        {
            // An unknown code gives a new TimeUnit that carries that code, where MPXJ's
            // TimeUnit.getInstance maps any code outside its table to DAYS.
            return Find(All, value, v => new TimeUnit(v, "unit " + v));
        }

        /// <summary>
        /// The unit of a duration format code as Microsoft Project XML writes it (3 minutes,
        /// 4 elapsed minutes, 5 hours, … 7 days, … 19 percent; 35 and up are the estimated forms).
        /// </summary>
        internal static TimeUnit FromDurationFormat(int code)
        {
            if (code >= 35)
            {
                code -= 32;
            }
            switch (code)
            {
                case 3: return MINUTES;
                case 4: return ELAPSED_MINUTES;
                case 5: return HOURS;
                case 6: return ELAPSED_HOURS;
                case 7: return DAYS;
                case 8: return ELAPSED_DAYS;
                case 9: return WEEKS;
                case 10: return ELAPSED_WEEKS;
                case 11: return MONTHS;
                case 12: return ELAPSED_MONTHS;
                case 19: return PERCENT;
                case 20: return ELAPSED_PERCENT;
                case 21: return DAYS;
                default: return null;
            }
        }

        /// <summary>The unit of a rate or work format code (1 minutes, 2 hours, 3 days, 4 weeks, 5 months, 7 years).</summary>
        internal static TimeUnit FromRateFormat(int code)
        {
            switch (code)
            {
                case 1: return MINUTES;
                case 2: return HOURS;
                case 3: return DAYS;
                case 4: return WEEKS;
                case 5: return MONTHS;
                case 7: return YEARS;
                default: return null;
            }
        }
    }

    public sealed class RelationType : MpxjEnum
    {
        public static readonly RelationType FINISH_FINISH = new RelationType(0, "FF");
        public static readonly RelationType FINISH_START = new RelationType(1, "FS");
        public static readonly RelationType START_FINISH = new RelationType(2, "SF");
        public static readonly RelationType START_START = new RelationType(3, "SS");

        private RelationType(int value, string name) : base(value, name)
        {
        }

        public static RelationType getInstance(int value)
        {
            // An unknown code gives a new RelationType that carries that code, where MPXJ's
            // RelationType.getInstance maps any code outside its table to FINISH_START.
            return Find(new[] { FINISH_FINISH, FINISH_START, START_FINISH, START_START }, value, v => new RelationType(v, "type " + v));
        }
    }

    public sealed class ConstraintType : MpxjEnum
    {
        public static readonly ConstraintType AS_SOON_AS_POSSIBLE = new ConstraintType(0, "ASAP");
        public static readonly ConstraintType AS_LATE_AS_POSSIBLE = new ConstraintType(1, "ALAP");
        public static readonly ConstraintType MUST_START_ON = new ConstraintType(2, "MSO");
        public static readonly ConstraintType MUST_FINISH_ON = new ConstraintType(3, "MFO");
        public static readonly ConstraintType START_NO_EARLIER_THAN = new ConstraintType(4, "SNET");
        public static readonly ConstraintType START_NO_LATER_THAN = new ConstraintType(5, "SNLT");
        public static readonly ConstraintType FINISH_NO_EARLIER_THAN = new ConstraintType(6, "FNET");
        public static readonly ConstraintType FINISH_NO_LATER_THAN = new ConstraintType(7, "FNLT");

        private ConstraintType(int value, string name) : base(value, name)
        {
        }

        public static ConstraintType getInstance(int value)
        {
            return Find(new[] { AS_SOON_AS_POSSIBLE, AS_LATE_AS_POSSIBLE, MUST_START_ON, MUST_FINISH_ON, START_NO_EARLIER_THAN, START_NO_LATER_THAN, FINISH_NO_EARLIER_THAN, FINISH_NO_LATER_THAN }, value, v => new ConstraintType(v, "constraint " + v));
        }
    }

    public sealed class TaskType : MpxjEnum
    {
        public static readonly TaskType FIXED_UNITS = new TaskType(0, "Fixed Units");
        public static readonly TaskType FIXED_DURATION = new TaskType(1, "Fixed Duration");
        public static readonly TaskType FIXED_WORK = new TaskType(2, "Fixed Work");

        private TaskType(int value, string name) : base(value, name)
        {
        }

        public static TaskType getInstance(int value)
        {
            return Find(new[] { FIXED_UNITS, FIXED_DURATION, FIXED_WORK }, value, v => new TaskType(v, "task type " + v));
        }
    }

    public sealed class ResourceType : MpxjEnum
    {
        public static readonly ResourceType MATERIAL = new ResourceType(0, "Material");
        public static readonly ResourceType WORK = new ResourceType(1, "Work");
        public static readonly ResourceType COST = new ResourceType(2, "Cost");

        private ResourceType(int value, string name) : base(value, name)
        {
        }

        public static ResourceType getInstance(int value)
        {
            return Find(new[] { MATERIAL, WORK, COST }, value, v => new ResourceType(v, "resource type " + v));
        }
    }

    /// <summary>Accrual of a cost: 1 at start, 2 at end, 3 prorated (Microsoft Project's codes).</summary>
    public sealed class AccrueType : MpxjEnum
    {
        public static readonly AccrueType START = new AccrueType(1, "Start");
        public static readonly AccrueType END = new AccrueType(2, "End");
        public static readonly AccrueType PRORATED = new AccrueType(3, "Prorated");

        private AccrueType(int value, string name) : base(value, name)
        {
        }

        public static AccrueType getInstance(int value)
        {
            return Find(new[] { START, END, PRORATED }, value, v => new AccrueType(v, "accrue " + v));
        }
    }

    public sealed class BookingType : MpxjEnum
    {
        public static readonly BookingType COMMITTED = new BookingType(0, "Committed");
        public static readonly BookingType PROPOSED = new BookingType(1, "Proposed");

        private BookingType(int value, string name) : base(value, name)
        {
        }

        public static BookingType getInstance(int value)
        {
            return Find(new[] { COMMITTED, PROPOSED }, value, v => new BookingType(v, "booking " + v));
        }
    }

    public sealed class WorkContour : MpxjEnum
    {
        public static readonly WorkContour FLAT = new WorkContour(0, "Flat");
        public static readonly WorkContour BACK_LOADED = new WorkContour(1, "Back Loaded");
        public static readonly WorkContour FRONT_LOADED = new WorkContour(2, "Front Loaded");
        public static readonly WorkContour DOUBLE_PEAK = new WorkContour(3, "Double Peak");
        public static readonly WorkContour EARLY_PEAK = new WorkContour(4, "Early Peak");
        public static readonly WorkContour LATE_PEAK = new WorkContour(5, "Late Peak");
        public static readonly WorkContour BELL = new WorkContour(6, "Bell");
        public static readonly WorkContour TURTLE = new WorkContour(7, "Turtle");
        public static readonly WorkContour CONTOURED = new WorkContour(8, "Contoured");

        private WorkContour(int value, string name) : base(value, name)
        {
        }

        public static WorkContour getInstance(int value)
        {
            return Find(new[] { FLAT, BACK_LOADED, FRONT_LOADED, DOUBLE_PEAK, EARLY_PEAK, LATE_PEAK, BELL, TURTLE, CONTOURED }, value, v => new WorkContour(v, "contour " + v));
        }
    }

    public sealed class EarnedValueMethod : MpxjEnum
    {
        public static readonly EarnedValueMethod PERCENT_COMPLETE = new EarnedValueMethod(0, "Percent Complete");
        public static readonly EarnedValueMethod PHYSICAL_PERCENT_COMPLETE = new EarnedValueMethod(1, "Physical Percent Complete");

        private EarnedValueMethod(int value, string name) : base(value, name)
        {
        }

        public static EarnedValueMethod getInstance(int value)
        {
            return Find(new[] { PERCENT_COMPLETE, PHYSICAL_PERCENT_COMPLETE }, value, v => new EarnedValueMethod(v, "method " + v));
        }
    }

    /// <summary>A task priority, 0 to 1000 as the file writes it.</summary>
    public sealed class Priority : MpxjEnum
    {
        private Priority(int value) : base(value, value.ToString(System.Globalization.CultureInfo.InvariantCulture))
        {
        }

        public static Priority getInstance(int value)
        {
            // Every call builds a new instance, where MPXJ's Priority.getInstance hands back its
            // shared constant for the standard values (multiples of 100 from 100 to 1000), so two
            // priorities here are only equal by getValue(), never by reference.
            return new Priority(value);
        }
    }
}
