namespace net.sf.mpxj.mspdi.schema
{
    /// <summary>
    /// Converts between the text of a boolean element ("0"/"1") and java.lang.Boolean. The schema classes name it only in
    /// XmlJavaTypeAdapter, so it declares no conversion of its own.
    /// </summary>
    public class Adapter1 : global::java.lang.Object
    {
        public Adapter1()
        {
        }
    }
}
