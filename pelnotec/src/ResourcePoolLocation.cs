/*
 * Holds one string set at construction and returned as is by Value; an empty string is kept
 * unchanged.
 */
namespace pelnotec
{
    public class ResourcePoolLocation
    {
        private string _Value;

        public ResourcePoolLocation(string aValue)
        {
            _Value = aValue;
        }
        public string Value
        {
            get { return _Value; }
        }
    }
}
