/*
 * Keeps a Boolean set once by the constructor; there is no setter, so the flag never flips.
 */
using System;

namespace pelnotec
{

    public class ResourceFlag18
    {

        private Boolean _Value;

        public ResourceFlag18(Boolean aValue)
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
