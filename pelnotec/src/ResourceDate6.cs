/*
 * Keeps a DateTime fixed by the constructor; DateTime.MinValue or any other value is stored
 * without checks.
 */
using System;

namespace pelnotec
{

    public class ResourceDate6 
    {

        private DateTime _Value;

        public ResourceDate6(DateTime aValue)
        {
            _Value = aValue;
        }

        #region Public Properties

        public DateTime Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
