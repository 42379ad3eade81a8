/*
 * Holds a task's actual overtime cost as a calculated field whose double is fixed at construction.
 */
namespace pelnotec
{
  public class TaskActualOvertimeCost
    : CalculatedField
  {
    private double _Value;
    
    public TaskActualOvertimeCost(double aValue)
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
