namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>CostVariance</b>.
    /// </summary>
    public class TaskCostVariance : CalculatedField
    {
        /// <summary>
        /// Held as a calculated field whose value is supplied from outside. The class does not
        /// compute it from cost figures.
        /// </summary>
        private double _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aValue">an initialization value</param>
        public TaskCostVariance(double aValue)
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
