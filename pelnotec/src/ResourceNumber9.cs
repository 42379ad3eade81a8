/*
 * Wraps a resource's Number9 field as a Double that is fixed at construction and read through
 * Value.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber9
    {

        private Double _Value;

        public ResourceNumber9(Double aValue9)
        {
            _Value = aValue9;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
