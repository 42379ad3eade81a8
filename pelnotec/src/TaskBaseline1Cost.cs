/*
 * Field carrying a task's baseline 1 cost as a double, set once in the constructor.
 */
namespace pelnotec
{
  public class TaskBaseline1Cost
    : Field
  {
    private double _Value;
    
    public TaskBaseline1Cost(double aValue)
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
