using System;

namespace pelnotec
{
    /// <summary>
    /// The value of a field named <b>Baseline3FinishDate</b>.
    /// </summary>
    public class TaskBaseline3FinishDate : Field
    {
        /// <summary>
        /// Nothing checks that this finish falls after the matching baseline start. The DateTime is
        /// copied in as given, including its Kind.
        /// </summary>
        private DateTime _Value;
        /// <summary>
        /// Constructs a field with a value.
        /// </summary>
        /// <param name="aDateTime">A value for the constructed field.</param>
        public TaskBaseline3FinishDate(DateTime aDateTime)
        {
            _Value=aDateTime;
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
