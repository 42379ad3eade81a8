namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Baseline8Cost</b>.
    /// </summary>
    public class ResourceBaseline8Cost
    {
        /// <summary>
        /// A read-only value set only by the constructor. No link to baseline 8 work or dates is
        /// enforced.
        /// </summary>
        private double _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aValue">an initialization value</param>
        public ResourceBaseline8Cost(double aValue)
        {
            _Value = aValue;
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
