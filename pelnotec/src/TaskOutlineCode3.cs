/*
 * Wraps a task's OutlineCode3 string in a CustomField; the string is fixed at construction and
 * returned unchanged by Value.
 */
using System;

namespace pelnotec
{

    public class TaskOutlineCode3:CustomField
    {

        private String _Value;

        public TaskOutlineCode3(String aTaskOutlineCode3)
        {
            _Value = aTaskOutlineCode3;
        }

        #region Public Properties

        public String Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
