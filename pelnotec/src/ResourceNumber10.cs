/*
 * Keeps a double set once by the constructor; there is no setter, so the number never changes.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber10
    {

        private Double _Value;

        public ResourceNumber10(Double aValue10)
        {
            _Value = aValue10;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
