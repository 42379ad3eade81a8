/*
 * Carries a resource's can-level flag as a bool fixed when constructed, with no setter.
 */
namespace pelnotec
{
  public class ResourceCanLevel
  {
    private bool _Value;
    
    public ResourceCanLevel(bool aBool)
    {
      _Value = aBool;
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
