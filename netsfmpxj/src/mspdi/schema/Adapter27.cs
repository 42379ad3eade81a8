namespace net.sf.mpxj.mspdi.schema
{
    /// <summary>
    /// Converts between the text of the PercentWorkComplete element and java.lang.Number. The schema classes name it only in
    /// XmlJavaTypeAdapter, so it declares no conversion of its own.
    /// </summary>
    public class Adapter27 : global::java.lang.Object
    {
        public Adapter27()
        {
        }
    }
}
