/*
 * Field for a task's baseline 8 duration; the TimeValue passed in stays as given, since there is
 * no setter.
 */
namespace pelnotec
{
  public class TaskBaseline8Duration
    : Field
  {
    private TimeValue _Value;

    public TaskBaseline8Duration(TimeValue aValue)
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
