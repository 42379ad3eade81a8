/*
 * Read-only view of one pay rate, with CanConvert and Convert adapting arbitrary objects.
 */
using System;

namespace GALDEVIOCommon
{
    public interface IPayRate
    {
        bool CanConvert(object o);
        IPayRate Convert(object o);
        double StandardRate { get; }
        double OvertimeRate { get; }
        DateTime EffectiveDate { get; }
        double CostPerUse { get; }
    }
}
