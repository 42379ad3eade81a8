/*
 * Serves as an empty base class for the accrual choices; it holds no state.
 */
namespace pelnotec.accrueat
{
    public class Enumeration
    {

        public Enumeration()
        {
        }

    }
}
