/*
 * Names this constraint choice by returning the fixed display text "Must Start On".
 */
namespace pelnotec.constraint
{
    public class MustStartOn : ConstraintWithDate
    {
        public override string DisplayName
        {
            get
            {
                return ("Must Start On");
            }
        }
    }
}
