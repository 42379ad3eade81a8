/*
 * Keeps a double number fixed for the holder's lifetime, read back through Value.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber17
    {

        private Double _Value;

        public ResourceNumber17(Double aValue17)
        {
            _Value = aValue17;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
