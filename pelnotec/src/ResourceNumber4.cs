namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Number4</b>.
    /// </summary>
    public class ResourceNumber4
    {
        /// <summary>
        /// Set only by the constructor and read-only after it. NaN and infinities are stored
        /// without any check or range limit.
        /// </summary>
        private double _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aValue4">an initialization value</param>
        public ResourceNumber4(double aValue4)
        {
            _Value = aValue4;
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
