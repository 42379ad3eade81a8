// Stand-in for the annotation jakarta.xml.bind.annotation.XmlSchemaType (Jakarta XML Binding) as
// IKVM compiles it: the XML Schema built-in type ("int", "dateTime", ...) of a field. Set by the
// named argument in both spellings (Name/name) or in IKVM's object[] form.

namespace jakarta.xml.bind.annotation
{
    [System.AttributeUsage(System.AttributeTargets.Field | System.AttributeTargets.Method)]
    public sealed class XmlSchemaTypeAttribute : System.Attribute
    {
        public string name;

        public XmlSchemaTypeAttribute()
        {
        }

        public XmlSchemaTypeAttribute(object[] aDefinition)
        {
            name = (string)AnnotationDefinition.Get(aDefinition, "name");
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
