namespace net.sf.mpxj.mspdi.schema
{
    /// <summary>
    /// Converts between the text of a dateTime element and java.time.LocalDateTime. The schema classes name it only in
    /// XmlJavaTypeAdapter, so it declares no conversion of its own.
    /// </summary>
    public class Adapter4 : global::java.lang.Object
    {
        public Adapter4()
        {
        }
    }
}
