/*
 * Wraps a double fixed at construction; Value only reads it back, and no range or NaN check is
 * applied.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber7
    {

        private Double _Value;

        public ResourceNumber7(Double aValue7)
        {
            _Value = aValue7;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
