/*
 * CalculatedField wrapping a task's fixed cost as a double set at construction.
 */
namespace pelnotec
{
  public class TaskFixedCost
    : CalculatedField
  {
    private double _Value;
    
    public TaskFixedCost(double aValue)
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
