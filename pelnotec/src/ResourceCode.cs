/*
 * Wraps a resource code string that is fixed at construction and returned unchanged by Value.
 */
using System;

namespace pelnotec
{

    public class ResourceCode
    {

        private String _Value;

        public ResourceCode(String aString)
        {
            _Value = aString;
        }

        #region Properties

        public String Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
