/*
 * Defines the Start and End accrual choices as Enumeration subclasses whose constructors assign
 * DisplayName instead of overriding it.
 */
namespace pelnotec
{
  namespace fixedcostaccrual
  {   
      public class Start : Enumeration
      {
          public Start()
          {
              DisplayName = "Start";
          }
      }


      public class End : Enumeration
      {
          public End()
          {
              DisplayName = "End";
          }
      }
  }
}
