// Stand-in for the annotation jakarta.xml.bind.annotation.XmlAccessorType (Jakarta XML Binding) as
// IKVM compiles it: which members of a class are bound to XML. Written either with the access
// type or in IKVM's object[] form.

namespace jakarta.xml.bind.annotation
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class XmlAccessorTypeAttribute : System.Attribute
    {
        private XmlAccessType.__Enum _Value;

        public XmlAccessorTypeAttribute(XmlAccessType.__Enum aValue)
        {
            _Value = aValue;
        }

        public XmlAccessorTypeAttribute(object[] aDefinition)
        {
            // Without a "value" element the annotation's default, PUBLIC_MEMBER, applies.
            object value = AnnotationDefinition.Unwrap(AnnotationDefinition.Get(aDefinition, "value"));
            _Value = value == null
                ? XmlAccessType.__Enum.PUBLIC_MEMBER
                : (XmlAccessType.__Enum)System.Enum.Parse(typeof(XmlAccessType.__Enum), (string)value);
        }

        public XmlAccessType.__Enum Value
        {
            get { return _Value; }
        }
    }
}
