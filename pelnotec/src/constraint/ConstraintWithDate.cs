/*
 * Gives constraint choices a settable ConstraintDate, which stays at its default until it is
 * assigned.
 */
namespace pelnotec.constraint
{
    public abstract class ConstraintWithDate : Enumeration
    {
        private ConstraintDate _ConstraintDate;
        public ConstraintDate ConstraintDate
        {
            get { return _ConstraintDate; }
            set { _ConstraintDate = value; }
        }
    }
}
