// Stand-in for java.lang.Object, Number, Integer, Double and Boolean of the Java runtime (as IKVM
// exposes them): the boxed values MPXJ's getters return. Partial, so other files may add members.
namespace java.lang
{
    public partial class Object
    {
    }

    public abstract partial class Number : Object
    {
        public abstract int intValue();

        public abstract double doubleValue();

        public virtual string toString()
        {
            return ToString();
        }
    }

    public partial class Integer : Number
    {
        private readonly int _value;

        public Integer(int value)
        {
            _value = value;
        }

        public override int intValue()
        {
            return _value;
        }

        public override double doubleValue()
        {
            return _value;
        }

        public override string ToString()
        {
            return _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public override bool Equals(object obj)
        {
            Integer other = obj as Integer;
            return other != null && other._value == _value;
        }

        public override int GetHashCode()
        {
            return _value;
        }
    }

    public partial class Double : Number
    {
        private readonly double _value;

        public Double(double value)
        {
            _value = value;
        }

        public override int intValue()
        {
            // NaN and out-of-range values follow the C# cast here, whereas Java's intValue gives 0
            // for NaN and clamps to the int range.
            return (int)_value;
        }

        public override double doubleValue()
        {
            return _value;
        }

        public override string ToString()
        {
            // Prints 1.0 as "1", whereas Java's Double.toString gives "1.0".
            return _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public override bool Equals(object obj)
        {
            Double other = obj as Double;
            return other != null && other._value.Equals(_value);
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }
    }

    public partial class Boolean : Object
    {
        private readonly bool _value;

        public Boolean(bool value)
        {
            _value = value;
        }

        public bool booleanValue()
        {
            return _value;
        }

        public override string ToString()
        {
            return _value ? "true" : "false";
        }
    }
}
