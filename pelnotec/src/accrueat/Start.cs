/*
 * Marks the Start accrual choice, adding nothing to its accrueat Enumeration base.
 */
namespace pelnotec.accrueat
{
    public class Start:Enumeration
    {

        public Start()
        {
        }
    }
}
