/*
 * Marks the double peak work contour, adding no state beyond its Enumeration base.
 */
namespace pelnotec.workcontour
{
    public class DoublePeak:Enumeration
    {

        public DoublePeak()
        {
        }

    }
}
