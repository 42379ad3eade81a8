/*
 * Marks the Committed booking type, adding no state beyond its Enumeration base.
 */
namespace pelnotec.bookingtype
{
    public class Committed:Enumeration
    {

        public Committed()
        {
        }

    }
}
