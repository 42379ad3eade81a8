namespace net.sf.mpxj.mspdi.schema
{
    /// <summary>
    /// Converts between the code of the FixedCostAccrual element and AccrueType. The schema classes name it only in
    /// XmlJavaTypeAdapter, so it declares no conversion of its own.
    /// </summary>
    public class Adapter25 : global::java.lang.Object
    {
        public Adapter25()
        {
        }
    }
}
