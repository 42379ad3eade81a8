namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Number13</b>.
    /// </summary>
    public class ResourceNumber13
    {
        /// <summary>
        /// The value is fixed at construction, with no range check and no setter.
        /// </summary>
        private double _Value;
        /// <summary>
        /// Constructs a field with a value.
        /// </summary>
        /// <param name="aValue13">A value for the constructed field.</param>
        public ResourceNumber13(double aValue13)
        {
            _Value=aValue13;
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
