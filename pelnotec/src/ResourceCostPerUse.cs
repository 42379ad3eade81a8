/*
 * Wraps a resource's per-use cost as a double that is set once and only read.
 */
namespace pelnotec
{
  public class ResourceCostPerUse
  {
    private double _Value;
    
    public ResourceCostPerUse(double aDouble)
    {
      _Value = aDouble;
    }
    
    public double Value
    {
      get
      {
        return _Value;
      }
    }
  }
}
