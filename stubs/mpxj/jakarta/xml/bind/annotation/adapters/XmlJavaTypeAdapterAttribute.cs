// Stand-in for the annotation jakarta.xml.bind.annotation.adapters.XmlJavaTypeAdapter (Jakarta XML
// Binding) as IKVM compiles it: the adapter class that converts a field's XML text. Given as a type,
// or in IKVM's object[] form, which names the adapter class.

namespace jakarta.xml.bind.annotation.adapters
{
    [System.AttributeUsage(System.AttributeTargets.Field | System.AttributeTargets.Method)]
    public sealed class XmlJavaTypeAdapterAttribute : System.Attribute
    {
        private System.Type _Value;
        private string _AdapterName;

        public XmlJavaTypeAdapterAttribute(System.Type aValue)
        {
            _Value = aValue;
            _AdapterName = aValue.FullName;
        }

        public XmlJavaTypeAdapterAttribute(object[] aDefinition)
        {
            _AdapterName = (string)AnnotationDefinition.Unwrap(AnnotationDefinition.Get(aDefinition, "value"));
        }

        /// <summary>
        /// The adapter type; null in the object[] form, which gives only AdapterName.
        /// </summary>
        public System.Type Value
        {
            get { return _Value; }
        }

        /// <summary>
        /// The adapter's full class name, e.g. net.sf.mpxj.primavera.schema.Adapter1.
        /// </summary>
        public string AdapterName
        {
            get { return _AdapterName; }
        }
    }
}
