/*
 * Wraps a resource's Number8 field as a Double that is fixed at construction and read through
 * Value.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber8
    {

        private Double _Value;

        public ResourceNumber8(Double aValue8)
        {
            _Value = aValue8;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
