/*
 * Holds a fixed double cost; without an Equals override, holders compare by reference.
 */
namespace pelnotec
{
    public class ResourceBaseline1Cost
    {
        private double _Value;
        public ResourceBaseline1Cost(double aValue)
        {
            _Value = aValue;
        }
        public double Value
        {
            get { return _Value; }
        }
    }
}
