/*
 * Wraps a resource's Flag10 field as a Boolean that is fixed at construction and read through
 * Value.
 */
using System;

namespace pelnotec
{

    public class ResourceFlag10
    {

        private Boolean _Value;

        public ResourceFlag10(Boolean aValue)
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
