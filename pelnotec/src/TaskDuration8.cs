namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Duration8</b>.
    /// </summary>
    public class TaskDuration8 : CustomField
    {
        /// <summary>
        /// The duration reference is stored as passed, and null is allowed.
        /// </summary>
        private TimeValue _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aValue">an initialization value</param>
        public TaskDuration8(TimeValue aValue)
        {
            _Value = aValue;
        }

        /// <summary>
        /// The value of the field.
        /// </summary>
        public TimeValue Value
        {
            get
            {
                return _Value;
            }
        }
    }
}
