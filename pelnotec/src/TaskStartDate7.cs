/*
 * Wraps a task's StartDate7 field as a DateTime in a CustomField, fixed at construction and read
 * through Value.
 */
using System;

namespace pelnotec
{

    public class TaskStartDate7:CustomField
    {

        private DateTime _Value;

        public TaskStartDate7(DateTime aDateTime)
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
