/*
 * Stores any double as given, negative values included, and exposes it read-only through Value.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber15
    {

        private Double _Value;

        public ResourceNumber15(Double aValue15)
        {
            _Value = aValue15;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
