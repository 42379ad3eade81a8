/*
 * Holds one Boolean as a custom field; it is set only in the constructor and exposed read-only.
 */
using System;

namespace pelnotec
{

    public class TaskFlag1:CustomField
    {

        private Boolean _Value;

        public TaskFlag1(Boolean aValue)
        {
            _Value = aValue;
        }

        #region Public Properties

        public Boolean Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
