/*
 * Stores a task's baseline 5 duration, a TimeValue, as a Field with a read-only Value.
 */
namespace pelnotec
{
  public class TaskBaseline5Duration
    : Field
  {
    private TimeValue _Value;
    
    public TaskBaseline5Duration(TimeValue aValue)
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
