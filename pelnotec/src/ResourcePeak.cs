/*
 * Stores one double passed to the constructor and returns it unchanged from Value, with no
 * validation.
 */
namespace pelnotec
{
    public class ResourcePeak
    {
        private double _Value;

        public ResourcePeak(double aDouble)
        {
            _Value = aDouble;
        }
        public double Value
        {
            get { return _Value; }
        }
    }
}
