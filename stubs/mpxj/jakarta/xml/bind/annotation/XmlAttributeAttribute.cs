// Stand-in for the annotation jakarta.xml.bind.annotation.XmlAttribute (Jakarta XML Binding) as IKVM
// compiles it: the XML attribute a field is bound to. The schema classes write it as [XmlAttribute]
// or [XmlAttributeAttribute] with the named argument name.

namespace jakarta.xml.bind.annotation
{
    [System.AttributeUsage(System.AttributeTargets.Field | System.AttributeTargets.Method)]
    public sealed class XmlAttributeAttribute : System.Attribute
    {
        // The annotation's default: "##default" derives the attribute name from the field.
        public string name = "##default";

        public XmlAttributeAttribute()
        {
        }
    }
}
