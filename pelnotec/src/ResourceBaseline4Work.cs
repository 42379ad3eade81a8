/*
 * Keeps a TimeValue by reference, whatever unit subclass was passed, with no null check.
 */
namespace pelnotec
{
  public class ResourceBaseline4Work
  {
    private TimeValue _Value;
    
    public ResourceBaseline4Work(TimeValue aValue)
    {
      _Value = aValue;
    }
    
    public TimeValue Value
    {
      get
      {
        return _Value;
      }
    }
  }
}
