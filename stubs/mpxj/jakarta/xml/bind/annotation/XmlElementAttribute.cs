// Stand-in for the annotation jakarta.xml.bind.annotation.XmlElement (Jakarta XML Binding) as IKVM
// compiles it: the XML element a field is bound to. The schema classes write it as [XmlElement] or
// [XmlElementAttribute], with named arguments in both spellings (Name/name, Required/required,
// Type) or in IKVM's object[] form.

namespace jakarta.xml.bind.annotation
{
    [System.AttributeUsage(System.AttributeTargets.Field | System.AttributeTargets.Method)]
    public sealed class XmlElementAttribute : System.Attribute
    {
        // The annotation's defaults: "##default" derives the element name from the field.
        public string name = "##default";
        public bool required;
        public bool nillable;
        public System.Type type;
        // Set by the object[] form, which names the value type by its Java class name.
        private string _TypeName;

        public XmlElementAttribute()
        {
        }

        public XmlElementAttribute(object[] aDefinition)
        {
            object value = AnnotationDefinition.Get(aDefinition, "name");
            if (value != null)
                name = (string)value;
            value = AnnotationDefinition.Get(aDefinition, "required");
            if (value != null)
                required = (bool)value;
            value = AnnotationDefinition.Get(aDefinition, "nillable");
            if (value != null)
                nillable = (bool)value;
            _TypeName = (string)AnnotationDefinition.Unwrap(AnnotationDefinition.Get(aDefinition, "type"));
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool Required
        {
            get { return required; }
            set { required = value; }
        }

        public System.Type Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// The value type's name, from Type or from the object[] form; null when neither gives one.
        /// </summary>
        public string TypeName
        {
            get { return type != null ? type.FullName : _TypeName; }
        }
    }
}
