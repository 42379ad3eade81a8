/*
 * Wraps a task's baseline finish date as a DateTime in a CalculatedField, fixed at construction
 * and readable only through Value.
 */
using System;

namespace pelnotec
{

    public class TaskBaselineFinishDate:CalculatedField
    {

        private DateTime _Value;

        public TaskBaselineFinishDate(DateTime aDateTime)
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
