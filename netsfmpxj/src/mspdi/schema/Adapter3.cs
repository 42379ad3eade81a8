namespace net.sf.mpxj.mspdi.schema
{
    /// <summary>
    /// Converts between the text of a duration element and the string the schema classes keep. The schema classes name it only in
    /// XmlJavaTypeAdapter, so it declares no conversion of its own.
    /// </summary>
    public class Adapter3 : global::java.lang.Object
    {
        public Adapter3()
        {
        }
    }
}
