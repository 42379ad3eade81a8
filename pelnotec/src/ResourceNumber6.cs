/*
 * Wraps a double fixed at construction; Value only reads it back, and no range or NaN check is
 * applied.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber6
    {

        private Double _Value;

        public ResourceNumber6(Double aValue6)
        {
            _Value = aValue6;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
