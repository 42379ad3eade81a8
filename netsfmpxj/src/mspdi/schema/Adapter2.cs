namespace net.sf.mpxj.mspdi.schema
{
    /// <summary>
    /// Converts between the text of a float element and java.math.BigDecimal. The schema classes name it only in
    /// XmlJavaTypeAdapter, so it declares no conversion of its own.
    /// </summary>
    public class Adapter2 : global::java.lang.Object
    {
        public Adapter2()
        {
        }
    }
}
