/*
 * Read-only bool wrapper for a resource flag, set only by the constructor.
 */
namespace pelnotec
{
  public class ResourceFlag16
  {
    private bool _Value;
    
    public ResourceFlag16(bool aValue)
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
