/*
 * Declares only a fixed display label; all other behaviour comes from ConstraintWithDate.
 */
namespace pelnotec.constraint
{
    public class StartNoEarlierThan : ConstraintWithDate
    {
        public override string DisplayName { get { return "Start No Earlier Than"; } }
    }
}
