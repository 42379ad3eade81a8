/*
 * Wraps a Boolean that marks a task's subproject as read-only, held in a CalculatedField and fixed
 * at construction.
 */
using System;

namespace pelnotec
{

    public class TaskSubProjectReadOnly:CalculatedField
    {

        private Boolean _Value;

        public TaskSubProjectReadOnly(Boolean aBool)
        {
            _Value = aBool;
        }

        #region Public Properties

        public Boolean Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
