namespace net.sf.mpxj.mspdi.schema
{
    /// <summary>
    /// Converts between the text of the UID element and java.lang.Integer. The schema classes name it only in
    /// XmlJavaTypeAdapter, so it declares no conversion of its own.
    /// </summary>
    public class Adapter22 : global::java.lang.Object
    {
        public Adapter22()
        {
        }
    }
}
