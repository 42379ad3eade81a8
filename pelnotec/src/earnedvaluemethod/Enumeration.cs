/*
 * Serves as an empty base class for the earned value method choices; it holds no state.
 */
namespace pelnotec.earnedvaluemethod
{
    public class Enumeration
    {

        public Enumeration()
        {
        }

    }
}
