namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Baseline10Work</b>.
    /// </summary>
    public class ResourceBaseline10Work
    {
        /// <summary>
        /// The reference is stored without a copy or a null check.
        /// </summary>
        private TimeValue _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aValue">an initialization value</param>
        public ResourceBaseline10Work(TimeValue aValue)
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
