namespace net.sf.mpxj.mspdi.schema
{
    /// <summary>
    /// Converts between the text of the GUID element and java.util.UUID. The schema classes name it only in
    /// XmlJavaTypeAdapter, so it declares no conversion of its own.
    /// </summary>
    public class Adapter23 : global::java.lang.Object
    {
        public Adapter23()
        {
        }
    }
}
