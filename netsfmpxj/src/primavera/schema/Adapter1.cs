namespace net.sf.mpxj.primavera.schema
{
    /// <summary>
    /// Converts between the text of a string element and the string the schema classes keep. The schema classes name it only in
    /// XmlJavaTypeAdapter, so it declares no conversion of its own.
    /// </summary>
    public class Adapter1 : global::java.lang.Object
    {
        public Adapter1()
        {
        }
    }
}
