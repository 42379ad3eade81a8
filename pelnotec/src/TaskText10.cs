/*
 * Keeps one String as a CustomField; the constructor makes no check, and Value returns exactly
 * what was passed.
 */
using System;

namespace pelnotec
{

    public class TaskText10:CustomField
    {

        private String _Value;

        public TaskText10(String aValue)
        {
            _Value = aValue;
        }

        #region Public Properties

        public String Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
