/*
 * Wraps a single TimeValue given at construction; Value returns it, and nothing can replace it
 * later.
 */
namespace pelnotec
{
    public class ResourceBaseline8Work
    {
        private TimeValue _Value;
        public ResourceBaseline8Work(TimeValue aValue)
        {
            _Value = aValue;
        }
        public TimeValue Value
        {
            get { return _Value; }
        }
    }
}
