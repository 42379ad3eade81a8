/*
 * Holds a calendar name string that is set once in the constructor and is afterwards only readable
 * through Value.
 */
using System;

namespace pelnotec
{

    public class CalendarName
    {

        private String _Value;

        public CalendarName(String aValue)
        {
            _Value = aValue;
        }

        #region Public Properties

        public String Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
