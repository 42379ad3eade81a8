// Stand-in for java.util.Date, java.util.Calendar and java.util.GregorianCalendar of the Java
// runtime. A Date holds the wall-clock time as the schedule file writes it (no time zone shift).
namespace java.util
{
    public partial class Date : java.lang.Object
    {
        private readonly System.DateTime _value;

        public Date(System.DateTime value)
        {
            _value = value;
        }

        /// <summary>The date and time this Date holds.</summary>
        public System.DateTime Value
        {
            get { return _value; }
        }

        public override bool Equals(object obj)
        {
            Date other = obj as Date;
            return other != null && other._value == _value;
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        public override string ToString()
        {
            return _value.ToString("s", System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public abstract partial class Calendar : java.lang.Object
    {
        // Field numbers as java.util.Calendar numbers them.
        public const int YEAR = 1;
        public const int MONTH = 2;
        public const int DAY_OF_MONTH = 5;
        public const int HOUR_OF_DAY = 11;
        public const int MINUTE = 12;
        public const int SECOND = 13;
        public const int MILLISECOND = 14;

        protected System.DateTime _time = System.DateTime.Now;

        public void setTime(Date date)
        {
            _time = date.Value;
        }

        public Date getTime()
        {
            return new Date(_time);
        }

        /// <summary>One field of the time; months count from 0 as in Java.</summary>
        public int get(int field)
        {
            switch (field)
            {
                case YEAR: return _time.Year;
                case MONTH: return _time.Month - 1;
                case DAY_OF_MONTH: return _time.Day;
                case HOUR_OF_DAY: return _time.Hour;
                case MINUTE: return _time.Minute;
                case SECOND: return _time.Second;
                case MILLISECOND: return _time.Millisecond;
                default: throw new System.ArgumentException("Unsupported calendar field " + field);
            }
        }
    }

    public partial class GregorianCalendar : Calendar
    {
    }
}
