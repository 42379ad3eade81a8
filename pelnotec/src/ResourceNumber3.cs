namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Number3</b>.
    /// </summary>
    public class ResourceNumber3
    {
        /// <summary>
        /// Any double is stored, including NaN. It cannot change after construction.
        /// </summary>
        private double _Value;
        /// <summary>
        /// Constructs a field with a value.
        /// </summary>
        /// <param name="aValue3">A value for the constructed field.</param>
        public ResourceNumber3(double aValue3)
        {
            _Value=aValue3;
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
