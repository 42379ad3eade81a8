// Stand-in for jakarta.xml.bind.annotation.XmlAccessType (Jakarta XML Binding), in the shape IKVM
// gives a Java enum: the constants, with their values in the nested __Enum. The schema classes
// name FIELD in three spellings (XmlAccessType.FIELD, XmlAccessType.field, XmlAccessType.__Enum.FIELD).

namespace jakarta.xml.bind.annotation
{
    public sealed class XmlAccessType
    {
        public enum __Enum
        {
            PROPERTY,
            FIELD,
            PUBLIC_MEMBER,
            NONE
        }

        public const __Enum FIELD = __Enum.FIELD;
        public const __Enum field = __Enum.FIELD;

        private XmlAccessType()
        {
        }
    }
}
