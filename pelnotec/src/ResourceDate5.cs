/*
 * Holds a resource date as a DateTime; being a value type, the stored copy cannot change after
 * construction.
 */
using System;

namespace pelnotec
{
  public class ResourceDate5
  {
    private System.DateTime _Value;
    
    public ResourceDate5(System.DateTime aValue)
    {
      _Value = aValue;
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
