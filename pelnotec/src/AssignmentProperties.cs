/*
 * Keeps a set of System.Type values for an assignment: either a newly made set, or the set the
 * caller passes in.
 */
namespace pelnotec
{
    public class AssignmentProperties
    {
        private Set<System.Type> _Types;

        public AssignmentProperties()
        {
            _Types = new Set<System.Type>();
        }

        public AssignmentProperties(Set<System.Type> aTypes)
        {
            _Types = aTypes;
        }

        public Set<System.Type> Types
        {
            get { return _Types; }
        }
    }
}
