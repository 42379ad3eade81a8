namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Text11</b>.
    /// </summary>
    public class ResourceText11
    {
        /// <summary>
        /// The value is fixed once construction finishes, because there is no setter. A null string
        /// is stored as given and handed back unchanged.
        /// </summary>
        private string _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aValue">an initialization value</param>
        public ResourceText11(string aValue)
        {
            _Value = aValue;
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
