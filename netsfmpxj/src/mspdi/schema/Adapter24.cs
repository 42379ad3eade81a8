namespace net.sf.mpxj.mspdi.schema
{
    /// <summary>
    /// Converts between the code of the task Type element and TaskType. The schema classes name it only in
    /// XmlJavaTypeAdapter, so it declares no conversion of its own.
    /// </summary>
    public class Adapter24 : global::java.lang.Object
    {
        public Adapter24()
        {
        }
    }
}
