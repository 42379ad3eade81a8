/*
 * Read-only wrapper for a resource's baseline 6 cost, a double given at construction.
 */
namespace pelnotec
{
  public class ResourceBaseline6Cost
  {
    private double _Value;
    
    public ResourceBaseline6Cost(double aValue)
    {
      _Value = aValue;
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
