namespace net.sf.mpxj.phoenix.schema.phoenix5
{
    /// <summary>
    /// Converts between the text of a uuid attribute and java.util.UUID. The schema classes name it only in
    /// XmlJavaTypeAdapter, so it declares no conversion of its own.
    /// </summary>
    public class Adapter4 : global::java.lang.Object
    {
        public Adapter4()
        {
        }
    }
}
