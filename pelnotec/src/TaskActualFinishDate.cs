using System;

namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>ActualFinishDate</b>.
    /// </summary>
    public class TaskActualFinishDate : CalculatedField
    {
        /// <summary>
        /// Though a calculated field, its value is supplied by the caller. A default DateTime is
        /// stored as is and does not mean "unset".
        /// </summary>
        private DateTime _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aDateTime">an initialization value</param>
        public TaskActualFinishDate(DateTime aDateTime)
        {
            _Value = aDateTime;
        }

        /// <summary>
        /// The value of the field.
        /// </summary>
        public DateTime Value
        {
            get
            {
                return _Value;
            }
        }
    }
}
