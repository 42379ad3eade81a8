namespace net.sf.mpxj.phoenix.schema.phoenix5
{
    /// <summary>
    /// Converts between the text of an int attribute and java.lang.Integer. The schema classes name it only in
    /// XmlJavaTypeAdapter, so it declares no conversion of its own.
    /// </summary>
    public class Adapter2 : global::java.lang.Object
    {
        public Adapter2()
        {
        }
    }
}
