namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Cost3</b>.
    /// </summary>
    public class ResourceCost3
    {
        /// <summary>
        /// The cost is kept as a double with no currency or rounding applied. A negative cost is
        /// stored as given.
        /// </summary>
        private double _Value;
        /// <summary>
        /// Constructs a field with a value.
        /// </summary>
        /// <param name="aDouble">A value for the constructed field.</param>
        public ResourceCost3(double aDouble)
        {
            _Value = aDouble;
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
