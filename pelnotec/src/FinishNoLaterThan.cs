/*
 * Defines two scheduling constraint classes, one built on ConstraintWithDate and one directly on
 * Enumeration, each giving its label by overriding DisplayName with a constant string; their
 * constructors do nothing else.
 */
namespace pelnotec
{
    namespace constraint
    {
        public class FinishNoLaterThan : ConstraintWithDate
        {
            public override string DisplayName
            {
                get
                {
                    return "Finish No Later Than";
                }               
            }

            public FinishNoLaterThan()
            { }
        };

        public class AsSoonAsPossible : Enumeration
        {
            public override string DisplayName
            {
                get
                {
                    return "As Soon As Possible";
                }               
            }

            public AsSoonAsPossible()
            { }
        };
    }
}
