namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>ActualWork</b>.
    /// </summary>
    public class ResourceActualWork
    {
        /// <summary>
        /// The reference is held without a copy. If the TimeValue type can change, callers that
        /// share the object will see the same changes.
        /// </summary>
        private TimeValue _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aTimeValue">an initialization value</param>
        public ResourceActualWork(TimeValue aTimeValue)
        {
            _Value = aTimeValue;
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
