/*
 * Wraps a Set of System.Type values, which starts empty or is taken from the caller, and exposes
 * it read-only through Types.
 */
namespace pelnotec
{
    public class FilterProperties
    {
        private Set<System.Type> _Types;

        public FilterProperties()
        {
            // The parameterless form creates its own empty set, so Types starts with no entries.
            _Types = new Set<System.Type>();
        }

        public FilterProperties(Set<System.Type> aTypes)
        {
            _Types = aTypes;
        }

        public Set<System.Type> Types
        {
            get { return _Types; }
        }
    }
}
