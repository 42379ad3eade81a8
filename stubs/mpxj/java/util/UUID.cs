// Stand-in for java.util.UUID of the Java runtime.
namespace java.util
{
    public partial class UUID : java.lang.Object
    {
        private readonly System.Guid _value;

        public UUID(System.Guid value)
        {
            _value = value;
        }

        /// <summary>Java's text form: lower-case hex digits in 8-4-4-4-12 groups.</summary>
        public string toString()
        {
            return _value.ToString("D");
        }

        public override string ToString()
        {
            return toString();
        }

        public override bool Equals(object obj)
        {
            UUID other = obj as UUID;
            return other != null && other._value == _value;
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }
    }
}
