/*
 * Field holding a task's baseline 3 start date as a DateTime set by the constructor and never
 * reassigned.
 */
using System;

namespace pelnotec
{
  public class TaskBaseline3StartDate : Field
  {
    private System.DateTime _Value;

    public TaskBaseline3StartDate(System.DateTime aDateTime)
    {
      _Value = aDateTime;
    }
    
    public System.DateTime Value
    {
      get
      {
        return _Value;
      }
    }
  }
}
