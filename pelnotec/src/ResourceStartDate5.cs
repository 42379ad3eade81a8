/*
 * Holds a resource start date as a DateTime copied in by the constructor and exposed only through
 * a getter.
 */
using System;

namespace pelnotec
{
  public class ResourceStartDate5
  {
    private System.DateTime _Value;

    public ResourceStartDate5(System.DateTime aDateTime)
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
