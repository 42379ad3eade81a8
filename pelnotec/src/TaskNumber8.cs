namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Number8</b>.
    /// </summary>
    public class TaskNumber8 : CustomField
    {
        /// <summary>
        /// A custom numeric field. Its value is fixed at construction and is not checked for range.
        /// </summary>
        private double _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aTaskNumber8">an initialization value</param>
        public TaskNumber8(double aTaskNumber8)
        {
            _Value = aTaskNumber8;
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
