/*
 * Wraps a Boolean that marks whether a task is critical, held in a CalculatedField, fixed at
 * construction and read through Value.
 */
using System;

namespace pelnotec
{

    public class TaskIsCritical:CalculatedField
    {

        private Boolean _Value;

        public TaskIsCritical(Boolean aTaskIsCritical)
        {
            _Value = aTaskIsCritical;
        }

        #region Public Properties

        public Boolean Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
