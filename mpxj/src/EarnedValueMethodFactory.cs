/*
 * Maps an MPXJ earned value method to a pelnotec enumeration by its integer value: 0 gives
 * PercentComplete, 1 gives PhysicalPercentComplete.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class EarnedValueMethodFactory
  {
    public pelnotec.earnedvaluemethod.Enumeration Make(net.sf.mpxj.EarnedValueMethod aEarnedValueMethod)
    {
      switch (aEarnedValueMethod.getValue())
      {
        case 0:
          return new pelnotec.earnedvaluemethod.PercentComplete();
        case 1:
          return new pelnotec.earnedvaluemethod.PhysicalPercentComplete();
      }

      // Any other value returns null.
      return null;
    }
  }
}
