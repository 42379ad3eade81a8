/*
 * Wraps a task's early start date as a DateTime in a CalculatedField, fixed at construction and
 * read through Value.
 */
using System;

namespace pelnotec
{

    public class TaskEarlyStartDate:CalculatedField
    {

        private DateTime _Value;

        public TaskEarlyStartDate(DateTime aDateTime)
        {
            _Value = aDateTime;
        }

        #region Public Properties

        public DateTime Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
