/*
 * Translates an MPXJ ConstraintType into a new pelnotec constraint object chosen by its integer
 * value, from 0 for AsSoonAsPossible through 7 for FinishNoLaterThan.
 */
namespace mpxj
{
  using net.sf.mpxj;

  class
  ConstraintFactory
  {
    public pelnotec.constraint.Enumeration
    Make(ConstraintType aConstraintType)
    {
      // Each call builds a fresh object; e.g. value 4 yields a StartNoEarlierThan.
      switch(aConstraintType.getValue())
      {
        case 0:
          return new pelnotec.constraint.AsSoonAsPossible();
        case 1:
          return new pelnotec.constraint.AsLateAsPossible();
        case 2:
          return new pelnotec.constraint.MustStartOn();
        case 3:
          return new pelnotec.constraint.MustFinishOn();
        case 4:
          return new pelnotec.constraint.StartNoEarlierThan();
        case 5:
          return new pelnotec.constraint.StartNoLaterThan();
        case 6:
          return new pelnotec.constraint.FinishNoEarlierThan();
        case 7:
          return new pelnotec.constraint.FinishNoLaterThan();
        // Any value outside 0 to 7 yields null, which callers must handle.
        default:
          return null;
      }
    }
  }
}
