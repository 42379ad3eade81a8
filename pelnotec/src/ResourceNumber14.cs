namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Number14</b>.
    /// </summary>
    public class ResourceNumber14
    {
        /// <summary>
        /// Set only by the constructor and read-only after it. Any double is accepted, including
        /// NaN, negatives and infinities.
        /// </summary>
        private double _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aValue14">an initialization value</param>
        public ResourceNumber14(double aValue14)
        {
            _Value = aValue14;
        }

        /// <summary>
        /// The value of the field.
        /// </summary>
        public double Value
        {
            get
            {
                return _Value;
            }
        }
    }
}
