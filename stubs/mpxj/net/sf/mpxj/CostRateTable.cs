// Stand-in for net.sf.mpxj.CostRateTable and net.sf.mpxj.CostRateTableEntry: the rates of one of
// a resource's five cost rate tables, one entry per period (a Rate element of the file).
using System.Xml.Linq;
using java.util;

namespace net.sf.mpxj
{
    public class CostRateTable : ArrayList
    {
    }

    public class CostRateTableEntry : java.lang.Object
    {
        private readonly Resource _resource;
        private readonly XElement _rate;

        internal CostRateTableEntry(Resource resource, XElement rate)
        {
            _resource = resource;
            _rate = rate;
        }

        private Rate RateOf(string name)
        {
            double? amount = FieldContainer.ParseDouble(_resource.Text(_rate, name));
            return new Rate(amount ?? 0, TimeUnit.HOURS);
        }

        private TimeUnit FormatOf(string name)
        {
            double? code = FieldContainer.ParseDouble(_resource.Text(_rate, name));
            return (code.HasValue ? TimeUnit.FromRateFormat((int)code.Value) : null) ?? TimeUnit.HOURS;
        }

        public Rate getStandardRate()
        {
            return RateOf("StandardRate");
        }

        public TimeUnit getStandardRateFormat()
        {
            return FormatOf("StandardRateFormat");
        }

        public Rate getOvertimeRate()
        {
            return RateOf("OvertimeRate");
        }

        public TimeUnit getOvertimeRateFormat()
        {
            return FormatOf("OvertimeRateFormat");
        }

        public java.lang.Number getCostPerUse()
        {
            return _resource.Num(_rate, "CostPerUse", 0.01) ?? new java.lang.Double(0);
        }

        public Date getEndDate()
        {
            return FieldContainer.ParseDate(_resource.Text(_rate, "RatesTo"));
        }
    }
}
