/*
 * Records whether a resource is generic, as a bool fixed at construction.
 */
namespace pelnotec
{
  public class ResourceIsGeneric
  {
    private bool _Value;
    
    public ResourceIsGeneric(bool aBool)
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
