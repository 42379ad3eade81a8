/*
 * Holds a double number set by the constructor; zero, NaN and negatives are stored without checks.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber20
    {

        private Double _Value;

        public ResourceNumber20(Double aValue20)
        {
            _Value = aValue20;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
