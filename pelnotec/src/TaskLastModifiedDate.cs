/*
 * Wraps a task's last modified date as a DateTime in a CalculatedField, fixed at construction and
 * readable only through Value.
 */
using System;

namespace pelnotec
{

    public class TaskLastModifiedDate:CalculatedField
    {

        private DateTime _Value;

        public TaskLastModifiedDate(DateTime aDateTime)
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
