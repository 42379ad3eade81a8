/*
 * Wraps a resource's actual overtime work as a TimeValue fixed at construction; Value only reads
 * it.
 */
namespace pelnotec
{
  public class ResourceActualOvertimeWork
  {
    private TimeValue _Value;
    
    public ResourceActualOvertimeWork(TimeValue aTimeValue)
    {
      _Value = aTimeValue;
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
