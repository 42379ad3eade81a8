namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Flag12</b>.
    /// </summary>
    public class TaskFlag12 : CustomField
    {
        /// <summary>
        /// The parameter name does not match the field. The bool is stored as given, whatever it
        /// means.
        /// </summary>
        private bool _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aIsSummary">an initialization value</param>
        public TaskFlag12(bool aIsSummary)
        {
            _Value = aIsSummary;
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
