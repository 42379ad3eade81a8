/*
 * Derives from ConstraintWithDate and overrides only DisplayName, returning a fixed label.
 */
namespace pelnotec.constraint
{
    public class MustFinishOn : ConstraintWithDate
    {
        public override string DisplayName { get { return "Must Finish On"; } }
    }
}
