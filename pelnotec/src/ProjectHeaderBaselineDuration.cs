namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>BaselineDuration</b>.
    /// </summary>
    public class ProjectHeaderBaselineDuration
    {
        /// <summary>
        /// The duration reference is held as passed, with no copy or null check. There is no
        /// setter, so only a new object can change it.
        /// </summary>
        private TimeValue _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aTimeValue">an initialization value</param>
        public ProjectHeaderBaselineDuration(TimeValue aTimeValue)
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
