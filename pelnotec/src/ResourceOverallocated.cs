namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Overallocated</b>.
    /// </summary>
    public class ResourceOverallocated
    {
        /// <summary>
        /// A flag supplied by the caller. Overallocation is not worked out from the assignments.
        /// </summary>
        private bool _Value;
        /// <summary>
        /// Constructs a field with a value.
        /// </summary>
        /// <param name="aValue">A value for the constructed field.</param>
        public ResourceOverallocated(bool aValue)
        {
            _Value=aValue;
        }
        /// <summary>
        /// The value of the field.
        /// </summary>
		public bool Value
        {
            get
            {
                return _Value;
            }
        }
    }

}
