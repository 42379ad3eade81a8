/*
 * Pairs a resource rate with the time value that gives its format; the constructor takes both, and
 * either can be replaced later through its property.
 */
namespace pelnotec
{
  public class CostRateOvertimeRate
  {
    private ResourceRate _Rate;
    public ResourceRate Rate
    {
        get { return _Rate; }
        set { _Rate = value; }
    }

    private TimeValue _Format;
    public TimeValue Format
    {
        get { return _Format; }
        set { _Format = value; }
    }

    public CostRateOvertimeRate(ResourceRate aResourceRate, TimeValue aFormat)
    {
      _Rate = aResourceRate;
      _Format = aFormat;
    }
  }
}
