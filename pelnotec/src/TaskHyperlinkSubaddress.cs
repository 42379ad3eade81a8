/*
 * Wraps a task's hyperlink subaddress string in a CalculatedField; the string is fixed at
 * construction and returned unchanged by Value, which has no setter.
 */
using System;

namespace pelnotec
{

    public class TaskHyperlinkSubaddress:CalculatedField
    {

        private String _Value;

        public TaskHyperlinkSubaddress(String aTaskHyperlinkSubaddress)
        {
            _Value = aTaskHyperlinkSubaddress;
        }

        #region Public Properties

        public String Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
