/*
 * Marks the physical percent complete method, adding nothing to its Enumeration base.
 */
namespace pelnotec.earnedvaluemethod
{
    public class PhysicalPercentComplete:Enumeration
    {

        public PhysicalPercentComplete()
        {
        }

    }
}
