/*
 * Wraps a task's OutlineCode1 string in a CustomField; the string is fixed at construction and
 * returned unchanged by Value.
 */
using System;

namespace pelnotec
{

    public class TaskOutlineCode1:CustomField
    {

        private String _Value;

        public TaskOutlineCode1(String aTaskOutlineCode1)
        {
            _Value = aTaskOutlineCode1;
        }

        #region Public Properties

        public String Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
