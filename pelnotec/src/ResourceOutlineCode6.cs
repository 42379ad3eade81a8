namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>ResourceOutlineCode6</b>.
    /// </summary>
    public class ResourceOutlineCode6
    {
        /// <summary>
        /// No setter exists, so the outline code string cannot change after construction. A null or
        /// empty code is kept as passed.
        /// </summary>
        private string _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aResourceOutlineCode6">an initialization value</param>
        public ResourceOutlineCode6(string aResourceOutlineCode6)
        {
            _Value = aResourceOutlineCode6;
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
