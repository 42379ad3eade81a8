namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Flag12</b>.
    /// </summary>
    public class TaskFlag12 : CustomField
    {
        private bool _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aValue">an initialization value</param>
        public TaskFlag12(bool aValue)
        {
            _Value = aValue;
        }

        /// <summary>
        /// The value of the field.
        /// </summary>
       public bool Value
        {
            get
            {
                return _Value;
            }
        }
    }
}
