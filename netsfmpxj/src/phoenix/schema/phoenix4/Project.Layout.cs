/*
 * Seven empty nested classes under Project.Layouts.Layout give the element types their JAXB
 * mapping without any fields. Each carries an empty XmlType name, marking a type declared inline
 * in the schema, and field access, so a field added later would bind directly.
 */
using jakarta.xml.bind.annotation;

namespace net.sf.mpxj.phoenix.schema.phoenix4
{
    // The element classes of Layout that Project.cs names but neither half holds. Nothing reads
    // their content, so they bind none.
    public partial class Project
    {
        public partial class Layouts
        {
            public partial class Layout
            {
                /// <summary>
                /// Like each class below, it extends java.lang.Object as the other binding classes
                /// do and keeps no state, so the element's content is dropped on read.
                /// </summary>
                [XmlAccessorType(XmlAccessType.field)]
                [XmlType(name = "")]
                public class CodeOptions : java.lang.Object
                {
                }

                [XmlAccessorType(XmlAccessType.field)]
                [XmlType(name = "")]
                public class Columns : java.lang.Object
                {
                }

                [XmlAccessorType(XmlAccessType.field)]
                [XmlType(name = "")]
                public class Comparisons : java.lang.Object
                {
                }

                [XmlAccessorType(XmlAccessType.field)]
                [XmlType(name = "")]
                public class Sightlines : java.lang.Object
                {
                }

                [XmlAccessorType(XmlAccessType.field)]
                [XmlType(name = "")]
                public class Sort : java.lang.Object
                {
                }

                [XmlAccessorType(XmlAccessType.field)]
                [XmlType(name = "")]
                public class Timescale : java.lang.Object
                {
                }

                /// <summary>
                /// Adding fields with XmlElement or XmlAttribute annotations here is how a caller
                /// would start reading this element.
                /// </summary>
                [XmlAccessorType(XmlAccessType.field)]
                [XmlType(name = "")]
                public class ViewSettings : java.lang.Object
                {
                }
            }
        }
    }
}
