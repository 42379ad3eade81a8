// Stand-in for IKVM.Attributes.LineNumberTableAttribute (IKVM runtime): the Java source line of a
// method, given as one line number or as IKVM's encoded line number table.

namespace IKVM.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Constructor)]
    public sealed class LineNumberTableAttribute : System.Attribute
    {
        private ushort _LineNumber;
        private byte[] _Table;

        public LineNumberTableAttribute(ushort aLineNumber)
        {
            _LineNumber = aLineNumber;
        }

        public LineNumberTableAttribute(byte[] aTable)
        {
            _Table = aTable;
        }
    }
}
