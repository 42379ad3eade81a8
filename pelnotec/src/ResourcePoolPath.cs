namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>ResourcePoolPath</b>.
    /// </summary>
    public class ResourcePoolPath
    {
        /// <summary>
        /// The path string is kept raw. It is not normalized, resolved or checked to exist.
        /// </summary>
        private string _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aPath">an initialization value</param>
        public ResourcePoolPath(string aPath)
        {
            _Value = aPath;
        }

        /// <summary>
        /// The value of the field.
        /// </summary>
        public string Value
        {
            get
            {
                return _Value;
            }
        }
    }
}
