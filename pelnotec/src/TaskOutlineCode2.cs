/*
 * Wraps a task's OutlineCode2 string in a CustomField; the string is fixed at construction and
 * returned unchanged by Value.
 */
using System;

namespace pelnotec
{

    public class TaskOutlineCode2:CustomField
    {

        private String _Value;

        public TaskOutlineCode2(String aTaskOutlineCode2)
        {
            _Value = aTaskOutlineCode2;
        }

        #region Public Properties

        public String Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
