namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Cost3</b>.
    /// </summary>
    public class TaskCost3 : CustomField
    {
        /// <summary>
        /// A custom cost field, separate from ResourceCost3. No currency or rounding is applied.
        /// </summary>
        private double _Value;
        /// <summary>
        /// Constructs a field with a value.
        /// </summary>
        /// <param name="aValue">A value for the constructed field.</param>
        public TaskCost3(double aValue)
        {
            _Value=aValue;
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
