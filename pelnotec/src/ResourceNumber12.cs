/*
 * Holds a double number copied in at construction and returned unchanged by Value.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber12
    {

        private Double _Value;

        public ResourceNumber12(Double aValue12)
        {
            _Value = aValue12;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
