// Stand-in for the annotation jakarta.xml.bind.annotation.XmlType (Jakarta XML Binding) as IKVM
// compiles it: the schema type a class maps to and the order of its elements. The schema classes
// set it by named arguments in both spellings (Name/name, PropOrder/propOrder) or in IKVM's object[]
// form.

namespace jakarta.xml.bind.annotation
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class XmlTypeAttribute : System.Attribute
    {
        // The annotation's defaults: "##default" derives the name from the class.
        public string name = "##default";
        public string[] propOrder = new string[] { "" };

        public XmlTypeAttribute()
        {
        }

        public XmlTypeAttribute(object[] aDefinition)
        {
            object value = AnnotationDefinition.Get(aDefinition, "name");
            if (value != null)
                name = (string)value;
            value = AnnotationDefinition.Unwrap(AnnotationDefinition.Get(aDefinition, "propOrder"));
            if (value != null)
                propOrder = (string[])value;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string[] PropOrder
        {
            get { return propOrder; }
            set { propOrder = value; }
        }
    }
}
