/*
 * Wraps a DateTime set once; without an Equals override, two holders of one date compare unequal.
 */
using System;

namespace pelnotec
{

    public class ResourceDate7 
    {

        private DateTime _Value;

        public ResourceDate7(DateTime aValue)
        {
            _Value = aValue;
        }

        #region Public Properties

        public DateTime Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
