/*
 * Holds a double that must be given to its only constructor, then stays fixed.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber2
    {

        private Double _Value;

        public ResourceNumber2(Double aValue2)
        {
            _Value = aValue2;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
