/*
 * Marks the cost resource type, adding nothing to its resourcetype Enumeration base.
 */
namespace pelnotec.resourcetype
{
    public class CostResource:Enumeration
    {

        public CostResource()
        {
        }

    }
}
