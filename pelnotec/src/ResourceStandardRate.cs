/*
 * Wraps a resource's standard rate as a ResourceRate given to the constructor; unlike
 * CostRateOvertimeRate, Rate has no setter.
 */
namespace pelnotec
{
  public class ResourceStandardRate
  {
    private ResourceRate _Rate;
    
    public ResourceStandardRate(ResourceRate aResourceRate)
    {
      _Rate = aResourceRate;
    }
    
    public ResourceRate Rate
    {
      get
      {
        return _Rate;
      }
    }
  }
}
