namespace net.sf.mpxj.mspdi.schema
{
    /// <summary>
    /// When a task's fixed cost accrues, as the MSPDI FixedCostAccrual element codes it (1, 2, 3);
    /// Adapter25 maps the code.
    /// </summary>
    public enum AccrueType
    {
        START = 1,
        END = 2,
        PRORATED = 3
    }
}
