/*
 * Declares only a fixed display label; everything else comes from ConstraintWithDate.
 */
namespace pelnotec.constraint
{
    public class FinishNoEarlierThan : ConstraintWithDate
    {
        public override string DisplayName { get { return "Finish No Earlier Than"; } }
    }
}
