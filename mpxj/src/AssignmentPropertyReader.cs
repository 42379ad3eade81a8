/*
 * Base for readers that each copy one property from an MPXJ resource assignment onto a pelnotec
 * assignment.
 */
using pelnotec;

using net.sf.mpxj;

namespace mpxj
{
    abstract class AssignmentPropertyReader
    {
        public abstract void Read(net.sf.mpxj.ResourceAssignment aMPXJAssignment, pelnotec.Assignment aAssignment, Project aProject, FinderBag aFinderBag, UniqueIDOffset aUniqueIDOffset);
    }
}
