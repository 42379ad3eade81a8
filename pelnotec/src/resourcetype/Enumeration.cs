/*
 * Serves as an empty base class for the resource type choices; it holds no state.
 */
namespace pelnotec.resourcetype
{
    public class Enumeration
    {

        public Enumeration()
        {
        }

    }
}
