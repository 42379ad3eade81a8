/*
 * Wraps a task's late finish date as a DateTime in a CalculatedField; the date is fixed at
 * construction and readable only through Value.
 */
using System;

using pelnotec.workcontour;

namespace pelnotec
{

    public class TaskLateFinishDate:CalculatedField
    {

        private DateTime _Value;

        public TaskLateFinishDate(DateTime aDateTime)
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
