/*
 * A Field subclass holding the DateTime passed to its constructor; with no setter, Value returns
 * that date for the object's whole life.
 */
using System;

namespace pelnotec
{

    public class TaskBaseline6StartDate:Field
    {

        private DateTime _Value;

        public TaskBaseline6StartDate(DateTime aDateTime)
        {
            _Value = aDateTime;
        }

        #region Public Properties

        public DateTime Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
