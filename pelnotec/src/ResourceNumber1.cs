/*
 * Holds a double number fixed at construction and read through Value; NaN or infinity is kept
 * unchecked.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber1
    {

        private Double _Value;

        public ResourceNumber1(Double aValue1)
        {
            _Value = aValue1;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
