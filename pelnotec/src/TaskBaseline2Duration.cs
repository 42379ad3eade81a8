/*
 * Field holding a task's baseline 2 duration as a TimeValue that Value only reads.
 */
namespace pelnotec
{
  public class TaskBaseline2Duration : Field
  {
    private TimeValue _Value;
    
    public TaskBaseline2Duration(TimeValue aValue)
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
