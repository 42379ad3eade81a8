/*
 * A Field subclass holding the DateTime passed to its constructor; with no setter, Value returns
 * that date for the object's whole life.
 */
using System;

namespace pelnotec
{

    public class TaskBaseline5FinishDate:Field
    {

        private DateTime _Value;

        public TaskBaseline5FinishDate(DateTime aDateTime)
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
