// Stand-in for net.sf.mpxj.Duration and net.sf.mpxj.Rate: an amount with its time unit.
namespace net.sf.mpxj
{
    public sealed class Duration : java.lang.Object
    {
        private readonly double _duration;
        private readonly TimeUnit _units;

        public Duration(double duration, TimeUnit units)
        {
            _duration = duration;
            _units = units;
        }

        public static Duration getInstance(double duration, TimeUnit units)
        {
            return new Duration(duration, units);
        }

        public double getDuration()
        {
            return _duration;
        }

        public TimeUnit getUnits()
        {
            return _units;
        }

        public override string ToString()
        {
            // A whole amount prints without a fraction here (8, not Java's 8.0), so the text can
            // differ from MPXJ's.
            return _duration.ToString(System.Globalization.CultureInfo.InvariantCulture) + _units;
        }
    }

    public sealed class Rate : java.lang.Object
    {
        private readonly double _amount;
        private readonly TimeUnit _units;

        public Rate(double amount, TimeUnit units)
        {
            _amount = amount;
            _units = units;
        }

        public double getAmount()
        {
            return _amount;
        }

        public TimeUnit getUnits()
        {
            return _units;
        }

        public override string ToString()
        {
            return _amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + "/" + _units;
        }
    }
}
