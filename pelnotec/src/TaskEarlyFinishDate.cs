/*
 * Wraps a task's early finish date as a DateTime in a CalculatedField, fixed at construction and
 * readable only through Value.
 */
using System;

namespace pelnotec
{

    public class TaskEarlyFinishDate:CalculatedField
    {

        private DateTime _Value;

        public TaskEarlyFinishDate(DateTime aDateTime)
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
