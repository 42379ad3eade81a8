/*
 * Holds a file name string that is fixed at construction and returned unchanged by Value.
 */
using System;

namespace pelnotec.File
{

    public class Name
    {

        private String _Value;

        public Name(String aValue)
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
