/*
 * Wraps a resource flag as a bool that the constructor sets and Value returns.
 */
namespace pelnotec
{
  public class ResourceFlag5
  {
    private bool _Value;
    
    public ResourceFlag5(bool aValue)
    {
      _Value = aValue;
    }
    
    public bool Value
    {
      get
      {
        return _Value;
      }
    }
  }
}
