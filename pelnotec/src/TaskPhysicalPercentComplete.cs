/*
 * Wraps a task's physical percent complete as an Int32 in a CalculatedField; the constructor
 * applies no range check, so any integer is kept as given.
 */
using System;

namespace pelnotec
{

    public class TaskPhysicalPercentComplete:CalculatedField
    {

        private Int32 _Value;

        public TaskPhysicalPercentComplete(Int32 aTaskPhysicalPercentComplete)
        {
            _Value = aTaskPhysicalPercentComplete;
        }

        #region Public Properties

        public Int32 Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
