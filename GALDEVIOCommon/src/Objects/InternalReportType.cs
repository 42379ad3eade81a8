namespace GALDEVIOCommon.Objects
{
    /// <summary>
    /// Specifies the internal report types.
    /// </summary>
    public enum InternalReportType
    {
        /// <summary>
        /// A simple list of tasks that belong to a filter.
        /// </summary>
        [EnumDescription("Simple List")]
        SimpleList,
        /// <summary>
        /// Lists all tasks and give a matrix of filters and which tasks will be in each.
        /// </summary>
        [EnumDescription("Matrix")]
        Matrix,
        /// <summary>
        /// Compare 2 different projects.
        /// </summary>
        [EnumDescription("Comparison")]
        Comparison
    }
}
