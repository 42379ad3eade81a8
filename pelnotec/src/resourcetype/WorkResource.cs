/*
 * Marks the work resource type, adding nothing to its resourcetype Enumeration base.
 */
namespace pelnotec.resourcetype
{
    public class WorkResource : Enumeration
    {
        public WorkResource()
        {
        }
    }

}
