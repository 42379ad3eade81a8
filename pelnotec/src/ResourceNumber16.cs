/*
 * Holds one double number; to change it, a new holder must be constructed.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber16
    {

        private Double _Value;

        public ResourceNumber16(Double aValue16)
        {
            _Value = aValue16;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
