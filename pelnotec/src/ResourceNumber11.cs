/*
 * Wraps a double; Equals is not overridden, so two holders of equal numbers compare unequal.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber11
    {

        private Double _Value;

        public ResourceNumber11(Double aValue11)
        {
            _Value = aValue11;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
