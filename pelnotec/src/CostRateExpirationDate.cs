/*
 * Wraps an expiration date. Unlike the other wrappers here, Value also has a setter, so the stored
 * date can be replaced after construction.
 */
using System;

namespace pelnotec
{

    public class CostRateExpirationDate
    {

        private DateTime _Value;

        public CostRateExpirationDate(DateTime aDateTime)
        {
            _Value = aDateTime;
        }

        #region Public Properties

        public DateTime Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        #endregion

    }
}
