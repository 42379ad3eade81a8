namespace net.sf.mpxj.mspdi.schema
{
    /// <summary>
    /// A task's type as the MSPDI Type element codes it (0, 1, 2); Adapter24 maps the code.
    /// </summary>
    public enum TaskType
    {
        FIXED_UNITS = 0,
        FIXED_DURATION = 1,
        FIXED_WORK = 2
    }
}
