/*
 * Keeps a fixed Boolean; to change the flag, a new holder must be constructed.
 */
using System;

namespace pelnotec
{

    public class ResourceFlag7
    {

        private Boolean _Value;

        public ResourceFlag7(Boolean aValue)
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
